/*
 * Serializable record pairing an ID with title and text keys and an icon name.
 */
using System;
using InteractableDescription.Enums;


//====================================
[Serializable]
public struct Description
{
	public string           ID;
	public string           TitleKey;
	public string           TextKey;
	public string           Icon;
	
	
}

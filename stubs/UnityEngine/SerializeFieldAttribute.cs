// Stand-in for Unity's SerializeField: marks a private field that the scene fills.
using System;

namespace UnityEngine
{
    [AttributeUsage (AttributeTargets.Field)]
    public class SerializeFieldAttribute : Attribute
    {
    }
}

using System;

namespace Save.Models
{
    /// <summary>
    /// The field names are the JSON keys; renaming one changes the saved format.
    /// </summary>
    [Serializable]
    public struct PlayerJson
    {
        public float CurrentWorldTime;
        public float TotalPlayerTime;
    }
}

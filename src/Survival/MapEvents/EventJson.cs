using System;

namespace Survival.MapEvents
{
    /// <summary>
    /// The single-letter field names are the JSON keys; renaming one changes the saved format.
    /// </summary>
    [Serializable]
    public struct EventJson
    {
        public string   U; // uid
        public bool     S; // state
        public long     T; // timer
        public string[] R; // once took items uid;
        public int      D;
    }
}

namespace Other.ScriptableObject
{
    /// <summary>
    /// The world clock's asset; the field values are its serialized defaults.
    /// </summary>
    public class WorldTime : UnityEngine.ScriptableObject
    {
        public int   MinutesInDay = 1440;
        public int   StartHour    = 8;
        public float TimeSpeed    = 1;
    }
}

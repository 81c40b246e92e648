namespace Other.Structures
{
    /// <summary>
    /// Reads a world time that is never wrapped as a time within its day.
    /// </summary>
    public struct GameTime
    {
        private const int MinutesInDay = 24 * 60;

        /// <summary>
        /// Whole minutes since the start of the current day.
        /// </summary>
        public int TotalMinutesInThisDay { get; }

        public GameTime (float worldTime)
        {
            TotalMinutesInThisDay = (int)worldTime % MinutesInDay;
        }
    }
}

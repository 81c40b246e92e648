/*
 * Checks that GameTime truncates to whole minutes and wraps by 1440, so 1450.5 gives 10.
 */
using Other.Structures;
using Xunit;

namespace Tests
{
    public class GameTimeTests
    {
        [Fact]
        public void WrapsWorldTimeIntoTheDayInWholeMinutes ()
        {
            Assert.Equal (10, new GameTime (1450.5f).TotalMinutesInThisDay);
            Assert.Equal (75, new GameTime (3 * 1440 + 75.9f).TotalMinutesInThisDay);
        }
    }
}

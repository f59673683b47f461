/*
 * Tests the text built by two view components added to fresh GameObjects: a reward amount with an
 * "x " prefix, and a countdown timer formatted from the time left until its Timestamp.
 */
using Assets.Code.Model;
using Assets.Code.Utils;
using Assets.Code.View.Elements.Mainscreen;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class ViewTests
    {
        [Fact]
        public void RewardAmountTextShowsOneNumberOrTheRangeAfterThePrefix()
        {
            var text = new GameObject("amount").AddComponent<RewardAmountTextContent>();

            text.SetAmount(5);
            Assert.Equal("x 5", text.Text);

            // Equal min and max collapse to a single number, the same output as SetAmount(3).
            text.SetAmount(new MinMaxModel(3, 3));
            Assert.Equal("x 3", text.Text);

            text.SetAmount(new MinMaxModel(2, 5));
            Assert.Equal("x 2 - 5", text.Text);
        }

        [Fact]
        public void TimerTextCountsDownToTheTimestampAndStopsAtZero()
        {
            Timer.ResetTranslations();
            var text = new GameObject("timer").AddComponent<TimerTextContent>();
            text.AutomaticUpdate = false;

            // 3725.5 seconds is 1 h 2 m 5.5 s, and the expected "1h 2m" shows that seconds are
            // dropped once hours appear.
            text.Timestamp = Timer.TimeFromStart + 3725.5f;
            Assert.Equal("1h 2m", text.Text);

            text.Timestamp = Timer.TimeFromStart + 65.5f;
            Assert.Equal("1m 5s", text.Text);

            // A timestamp already in the past clamps to "0m 0s" instead of going negative.
            text.Timestamp = Timer.TimeFromStart - 10f;
            Assert.Equal("0m 0s", text.Text);
        }
    }
}

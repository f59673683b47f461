using Assets.Code.Model;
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

            text.SetAmount(new MinMaxModel(3, 3));
            Assert.Equal("x 3", text.Text);

            text.SetAmount(new MinMaxModel(2, 5));
            Assert.Equal("x 2 - 5", text.Text);
        }
    }
}

using System.Linq;
using GameServer;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The jobs run from the program's start on the Player's scene (PlayerSession): one short test
    /// a job, each back on the main screen at its end.
    /// </summary>
    [Collection(PlayerCollection.NAME)]
    public class JobsTests
    {
        private readonly PlayerSession player;

        public JobsTests(PlayerSession player)
        {
            this.player = player;
            player.Begin();
        }

        private static string Lockit(ServerData data, string id) => data.lockits.Last(l => l.id == id).value;

        /// <summary>A row: the object tapped on the main screen, the job's window then on top.</summary>
        [Theory]
        [InlineData("settingsButton", "SettingsWindow")]
        [InlineData("giftCodeButton", "GiftCodeWindow")]
        [InlineData("rankingButton", "RankWindow")]
        [InlineData("startFishingButton", "MinigameWaitForCatchWindow")]
        [InlineData("avatar", "ProfileWindow")]
        public void MainScreenObjectOpensItsJobsWindow(string tapped, string window)
        {
            player.Tap(tapped);
            Assert.Equal(window, player.TopWindow);
            player.End();
        }

        [Fact]
        public void WindowsShowWhatTheirModelsTookFromTheServerAndManagers()
        {
            var data = player.Server.State.Data;
            var main = player.Texts(PlayerSession.MAIN_SCREEN);
            Assert.Contains(data.profile.playerInfo.generalInfo.name, main);
            Assert.Contains(Lockit(data, "league1"), main);

            player.Tap("settingsButton");
            var settings = player.Texts("SettingsWindow");
            Assert.Contains(Lockit(data, "settings_not_loged_by_social_android"), settings);
            Assert.Contains("Quality level: " + Assets.Code.Game.Instance.QualityManager.QualityLevel, settings);
            player.End();
        }
    }
}

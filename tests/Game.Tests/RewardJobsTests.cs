using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Proto.Content;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The rewards shown as they are claimed, the login's notice and rewards, the messages' windows
    /// and the top bar, run from the program's start on the Player's scene (PlayerSession).
    /// </summary>
    [Collection(PlayerCollection.NAME)]
    public class RewardJobsTests
    {
        private readonly PlayerSession player;

        public RewardJobsTests(PlayerSession player)
        {
            this.player = player;
            player.Begin();
        }

        private PlayerInfo Info => player.Server.State.Data.profile.playerInfo;

        private long Amount(ResourceType type) => Info.resources.Find(r => r.type == type).value;

        /// <summary>A new player's first login asks for the data protection notice, then shows the
        /// welcome reward the server holds for the player, in the booster cards window.</summary>
        [Fact]
        public void FirstLoginAsksTheNoticeThenShowsTheWelcomeReward()
        {
            Assert.True(player.FirstScreens.IndexOf("RodoWindow") >= 0);
            Assert.True(player.FirstScreens.IndexOf("RodoWindow") < player.FirstScreens.IndexOf("BoosterCardsWindow"));
            var welcome = player.Server.State.Data.gameModel.packTable.Find(p => p.id == player.Server.State.Data.welcomeReward);
            Assert.Contains("x " + welcome.packElements[0].amount.max, player.FirstTexts);
            Assert.DoesNotContain("0m 0s", player.FirstTexts);
            player.End();
        }

        /// <summary>A reward left unclaimed is shown and claimed when the player logs in again;
        /// the notice, accepted once, is not asked again.</summary>
        [Fact]
        public void RewardLeftUnclaimedIsShownWhenThePlayerLogsInAgain()
        {
            long hc = Amount(ResourceType.HC);
            string playerId = Assets.Code.Game.Instance.PlayerManager.PlayerId;
            string authId = player.Server.State.Players.First(p => p.Value == playerId).Key;
            player.Server.State.Rewards.Grant("pack_level_up");
            Assets.Code.Game.Instance.Restart("test");
            player.Run(1f);
            player.Type("authInput", authId);
            player.Tap("Local server");
            var windows = new List<string>();
            for (int i = 0; i < 60 && player.TopWindow != "BoosterCardsWindow"; i++)
            {
                player.Run(0.5f);
                windows.Add(player.TopWindow);
            }
            Assert.DoesNotContain("RodoWindow", windows);
            Assert.Contains("Hard currency", player.Texts("BoosterCardsWindow"));
            player.ClaimShownRewards();
            Assert.Equal(hc + 5, Amount(ResourceType.HC));
            Assert.Equal(playerId, Assets.Code.Game.Instance.PlayerManager.PlayerId);
            player.End();
        }

        /// <summary>A booster bought in the shop is opened in the booster cards window, which shows
        /// its cards; its part is claimed when the window closes.</summary>
        [Fact]
        public void BoughtBoosterIsShownAndClaimedWhenItsWindowCloses()
        {
            long sc = Amount(ResourceType.SC), hc = Amount(ResourceType.HC);
            uint worms = Info.backpack.lures.Find(l => l.id == "lure_worm").amount;
            player.Tap("shopButton");
            player.Tap("Duel booster");
            player.Tap("priceButtonInjector");
            player.Run(1f);
            Assert.Equal("BoosterCardsWindow", player.TopWindow);
            Assert.Contains("Soft currency", player.Texts("BoosterCardsWindow"));
            Assert.Equal(hc - 10, Amount(ResourceType.HC));
            Assert.Equal(sc, Amount(ResourceType.SC));
            player.Tap("skipButton");
            Assert.Contains("Worm", player.Texts("BoosterCardsWindow"));
            Assert.Contains("x2", player.Texts("BoosterCardsWindow"));
            player.Tap("closeButtonInjector");
            player.Run(0.5f);
            Assert.Equal(sc + 200, Amount(ResourceType.SC));
            Assert.Equal(worms + 2, Info.backpack.lures.Find(l => l.id == "lure_worm").amount);
            player.End();
        }

        /// <summary>Reaching a level that asks for it opens the rate-us window with the content's
        /// reward; five stars give it.</summary>
        [Fact]
        public void RateUsOpensAtItsLevelAndFiveStarsGiveItsReward()
        {
            var data = player.Server.State.Data;
            var next = data.gameModel.levelTable.Find(l => l.order == Info.generalInfo.level + 1);
            next.rateUs = true;
            var pack = new PackProto { id = "test_rate_us_level" };
            long missing = next.expNeeded - player.Server.State.Rewards.Resource(ResourceType.EXP).value;
            pack.packElements.Add(new PackElementProto { id = "EXPERIENCE", packElementType = PackElementTypeEnumProto.RESOURCE_PE, amount = new MinMaxProto { min = missing, max = missing } });
            data.gameModel.packTable.Add(pack);
            var game = Assets.Code.Game.Instance;
            game.RewardManager.ShowAndClaim(game.RewardManager.Create(player.Server.State.Rewards.Grant(pack.id)));
            for (int i = 0; i < 15 && player.TopWindow != "RateUsWindow"; i++)
            {
                player.Run(1f);
                if (player.TopWindow != "RateUsWindow")
                    player.Tap("closeButtonInjector");
            }
            Assert.Contains("10", player.Texts("RateUsWindow"));
            long hc = Amount(ResourceType.HC);
            player.Tap("fiveStarButton");
            player.Run(0.5f);
            Assert.Equal(hc + 10, Amount(ResourceType.HC));
            player.End();
            // The main screen's top bar shows the level reached.
            Assert.Equal(Info.generalInfo.level.ToString(), Player.Program.ShownText(Player.Program.Find("topBar/levelText")));
        }

        /// <summary>The main screen's top bar shows the player's currencies and follows a purchase.</summary>
        [Fact]
        public void TopBarShowsTheCurrenciesBeforeAndAfterAPurchase()
        {
            Assert.Contains(Amount(ResourceType.SC).ToString(), player.Texts(PlayerSession.MAIN_SCREEN));
            Assert.Contains(Amount(ResourceType.HC).ToString(), player.Texts(PlayerSession.MAIN_SCREEN));
            player.Tap("shopButton");
            player.Tap("shop_sc_1000/buyButton");
            player.Tap("shop_sc_1000/buyButton");
            player.Run(1f);
            player.ClaimShownRewards();
            player.Tap("closeButtonInjector");
            var main = player.Texts(PlayerSession.MAIN_SCREEN);
            Assert.Contains(Amount(ResourceType.SC).ToString(), main);
            Assert.Contains(Amount(ResourceType.HC).ToString(), main);
            player.End();
        }

        /// <summary>The messages with a window of their own open it on the main screen: new content,
        /// then a refused login, whose button leads to the settings; a removal from the clan, the
        /// donations to the player's request and a forced name change.</summary>
        [Fact]
        public void NewContentAndRefusedLoginMessagesOpenTheirWindows()
        {
            var messages = Assets.Code.Game.Instance.MessagesManager;
            messages.AddMessage(new NewContentMessage(false));
            messages.AddMessage(new Assets.Code.Model.Messages.LoginRefuseWindowMessage());
            player.Run(0.5f);
            Assert.Equal("NewContentWindow", player.TopWindow);
            player.Tap("skipButton");
            Assert.Equal("AccountLoginResufeWindow", player.TopWindow);
            player.Tap("goToSettingsButton");
            Assert.Equal("SettingsWindow", player.TopWindow);
            player.Begin();
            var granted = new ClanDonationGrantedMessage { lureId = "lure_worm" };
            granted.givers.Add(new DonationGiverInfo { name = "Pike Master", amount = 2 });
            var shown = new (Assets.Code.Model.AsynchronousMessage message, string window, string text)[]
            {
                (new Assets.Code.Model.RemovedFromClanMessage("Pike Hunters"), "ClanPlayerRemovedWindow", "Pike Hunters"),
                (new Assets.Code.Model.Messages.ClanDonationsFinishedMessage(granted, Assets.Code.Game.Instance.PlayerManager.Player.Backpack.Lures), "ClanDonationSummaryWindow", "x2 Pike Master"),
                (new Assets.Code.Model.Messages.ChangeNameMessage(3, 16, "Angler"), "SetPlayerNameWindow", "Angler"),
            };
            foreach (var (message, window, text) in shown)
            {
                messages.AddMessage(message);
                player.Run(0.5f);
                Assert.Equal(window, player.TopWindow);
                Assert.True(player.Texts(window).Contains(text), window + ": " + string.Join("|", player.Texts(window)));
                player.Begin();
            }
            player.End();
        }
    

        /// <summary>A booster's cards tapped one by one: each turns face up, then goes and deals the next;
        /// after the last the summary shows, and one close claims the part.</summary>
        [Fact]
        public void BoosterCardsTappedThroughShowTheSummary()
        {
            long sc = Amount(ResourceType.SC);
            player.Tap("shopButton");
            player.Tap("Duel booster");
            player.Tap("priceButtonInjector");
            player.Run(1f);
            for (int i = 0; i < 4; i++)
            {
                player.Tap("blendeButton");
                player.Run(0.5f);
            }
            Assert.Contains("Duel booster", player.Texts("BoosterCardsWindow"));
            player.Tap("closeButtonInjector");
            player.Run(0.5f);
            Assert.Equal(sc + 200, Amount(ResourceType.SC));
            player.End();
        }
}
}

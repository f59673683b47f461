using System.Linq;
using Assets.Code.Model.Proto;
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
        [InlineData("shopButton", "ShopWindow")]
        [InlineData("equipmentButton", "GearWindow")]
        [InlineData("cardAlbumButton", "CardAlbumWindow")]
        [InlineData("clanButton", "ClanWindow")]
        [InlineData("moreEventButton", "ShortEventHubWindow")]
        [InlineData("league", "RankInfoWindow")]
        [InlineData("playerElement/button", "ProfileWindow")]
        public void MainScreenObjectOpensItsJobsWindow(string tapped, string window)
        {
            player.Tap(tapped);
            Assert.Equal(window, player.TopWindow);
            player.End();
        }

        /// <summary>A known gift code typed into its window gives the player its pack, claimed
        /// from the window, which then goes back; an unknown code gives nothing.</summary>
        [Fact]
        public void GiftCodeGivesItsPackAndAnUnknownCodeNothing()
        {
            long sc = Amount(ResourceType.SC);
            player.Tap("giftCodeButton");
            player.Type("input", "WRONG1");
            player.Tap("button");
            Assert.Equal("GiftCodeWindow", player.TopWindow);
            Assert.Equal(sc, Amount(ResourceType.SC));
            player.Type("input", "FISH100");
            player.Tap("button");
            player.Run(1f);
            Assert.Equal(PlayerSession.MAIN_SCREEN, player.TopWindow);
            Assert.Equal(sc + 1000, Amount(ResourceType.SC));
            player.End();
        }

        /// <summary>A support subject picked leaves the subjects for the window they were opened from.</summary>
        [Fact]
        public void SupportSubjectPickedGoesBackToSettings()
        {
            player.Tap("settingsButton");
            player.Tap("sendFeedbackButton");
            Assert.Equal("SupportApplicationSubjectWindow", player.TopWindow);
            player.Tap("categoryButtons2");
            Assert.Equal("SettingsWindow", player.TopWindow);
            player.End();
        }

        /// <summary>The inbox opens on its first tab; its messages tab shows the content's messages the server names.</summary>
        [Fact]
        public void InboxTabsShowTheServersMessagesOnTheirTab()
        {
            var message = player.Server.State.Data.gameModel.inboxTable[0];
            player.Tap("playerElement");
            player.Tap("inboxInfo");
            Assert.Equal("InboxWindow", player.TopWindow);
            Assert.DoesNotContain(message.title, player.Texts("InboxWindow"));
            player.Tap("messagesTab");
            Assert.Contains(message.title, player.Texts("InboxWindow"));
            Assert.Contains(Lockit(player.Server.State.Data, message.text), player.Texts("InboxWindow"));
            player.Tap("invitationsTab");
            Assert.DoesNotContain(message.title, player.Texts("InboxWindow"));
            player.End();
        }

        /// <summary>Going to another fishery of the player's ends (the throbber goes) only once the
        /// server switched to that fishery's own gear and lure and the game loaded them; back the same.</summary>
        [Fact]
        public void FisheryChangeEndsWhenTheFisherysGearAndLureAreLoaded()
        {
            var game = Assets.Code.Game.Instance;
            var data = player.Server.State.Data;
            var river = data.gameModel.fisheryTable.Find(f => f.id == "river");
            int level = river.minimalLevel.level;
            if (game.PlayerManager.Player.Profile.Level < level)
            {
                long missing = data.gameModel.levelTable.Find(l => l.order == level).expNeeded - player.Server.State.Rewards.Resource(ResourceType.EXP).value;
                var pack = new Assets.Code.Model.Proto.Content.PackProto { id = "test_exp_river" };
                pack.packElements.Add(new Assets.Code.Model.Proto.Content.PackElementProto { id = "EXPERIENCE", packElementType = Assets.Code.Model.Proto.Content.PackElementTypeEnumProto.RESOURCE_PE, amount = new Assets.Code.Model.Proto.Content.MinMaxProto { min = missing, max = missing } });
                data.gameModel.packTable.Add(pack);
                game.RewardManager.ShowAndClaim(game.RewardManager.Create(player.Server.State.Rewards.Grant(pack.id)));
                player.Run(1f);
                player.Begin();
            }
            foreach (var fishery in new[] { river, data.gameModel.fisheryTable.Find(f => f.id == "lake") })
            {
                bool changed = false;
                game.FisheryManager.ChangeFisheryAndDownloadAssets(fishery.id, () => changed = true, null);
                player.Run(2f);
                Assert.True(changed);
                Assert.Equal(fishery.eqId, game.PlayerManager.Player.Equipment.ExtendedGearModel.Id);
                Assert.Contains(data.gameModel.lureTable.Find(l => l.id == Info.equipment.ending).fishId, fishery.listOfFish);
            }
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

        private PlayerInfo Info => player.Server.State.Data.profile.playerInfo;

        private long Amount(ResourceType type) => Info.resources.Find(r => r.type == type).value;

        /// <summary>The second slot's booster is opened at once for its price; then the first one
        /// opens in its unlock time and is claimed; each gives its reward and empties its slot.</summary>
        [Fact]
        public void TimedBoostersOpenInTheirTimeOrAtOnceForTheirPrice()
        {
            var slots = Info.timedBoosterInfo.timedBoosters;
            var content = player.Server.State.Data.gameModel.timedBoosterTable.Find(b => b.id == slots[0].boosterId);
            long sc = Amount(ResourceType.SC), hc = Amount(ResourceType.HC);
            player.Tap("timedBoosters1/mainButton");
            player.Run(1f);
            player.Tap("timedBoosters1/buyButton");
            player.Run(1f);
            Assert.True(string.IsNullOrEmpty(slots[1].boosterId));
            Assert.Equal(hc - content.unlockInstantCost.price, Amount(ResourceType.HC));

            player.Tap("timedBoosters0/mainButton");
            player.Tap("timedBoosters0/openButton");
            player.Run(0.5f);
            Assert.Equal(0, Info.timedBoosterInfo.openingBoosterInfo.index);
            player.Run(content.unlockTime + 0.5f);
            player.Tap("timedBoosters0/mainButton");
            player.Run(0.5f);
            Assert.Null(Info.timedBoosterInfo.openingBoosterInfo);
            Assert.True(string.IsNullOrEmpty(slots[0].boosterId));
            Assert.True(Amount(ResourceType.SC) > sc);
            player.End();
        }

        /// <summary>A buff bought in the shop shows in the main screen's buff slot, where a tap
        /// equips it and the next tap unequips it.</summary>
        [Fact]
        public void BoughtBuffIsEquippedAndUnequippedOnTheMainScreen()
        {
            player.Tap("shopButton");
            player.Tap("shop_buff_sc/buyButton");
            player.Tap("shop_buff_sc/buyButton");
            player.Run(1f);
            player.Tap("closeButtonInjector");
            player.Run(0.5f);
            player.Tap("buffs0");
            player.Run(0.5f);
            Assert.Contains("buff_sc", Info.equipment.buffs);
            player.Tap("buffs0");
            player.Run(0.5f);
            Assert.DoesNotContain("buff_sc", Info.equipment.buffs);
            player.End();
        }

        /// <summary>A rod evolves with as many other rods of its level as its level asks for.</summary>
        [Fact]
        public void RodEvolvesWithOtherRodsOfItsLevel()
        {
            var rod = Info.backpack.rods[0];
            uint level = rod.level;
            int rods = Info.backpack.rods.Count;
            player.Tap("equipmentButton");
            player.Tap("evolveButton");
            player.Tap("rodSlotElementPrefab(Clone)");
            player.Tap("rodSlotElementPrefab(Clone)");
            player.Tap("evolveButton");
            player.Run(1f);
            Assert.Equal(level + 1, rod.level);
            Assert.Equal(rods - 2, Info.backpack.rods.Count);
            player.Tap("finishButton");
            player.End();
        }

        /// <summary>A card with more copies than its next level asks for fuses for its price: the
        /// level-up animation plays to its end and the album is back with the card a level up.</summary>
        [Fact]
        public void CardWithEnoughCopiesFusesToItsNextLevel()
        {
            var game = Assets.Code.Game.Instance;
            var content = player.Server.State.Data.gameModel;
            var worm = Info.backpack.lures.Find(l => l.id == "lure_worm");
            uint level = worm.level;
            var next = content.lureUpgradeTable.Find(u => u.id == content.lureTable.Find(l => l.id == worm.id).listOfUpgrades[(int)level + 1]);
            var pack = new Assets.Code.Model.Proto.Content.PackProto { id = "test_worm_cards" };
            pack.packElements.Add(new Assets.Code.Model.Proto.Content.PackElementProto { id = worm.id, packElementType = Assets.Code.Model.Proto.Content.PackElementTypeEnumProto.LURE_PE, amount = new Assets.Code.Model.Proto.Content.MinMaxProto { min = next.fusionQuantity, max = next.fusionQuantity } });
            content.packTable.Add(pack);
            game.RewardManager.ShowAndClaim(game.RewardManager.Create(player.Server.State.Rewards.Grant(pack.id)));
            player.Run(1f);
            long sc = Amount(ResourceType.SC);
            player.Tap("cardAlbumButton");
            player.Tap("Worm/cardButton");
            player.Tap("fuseButton");
            player.Run(4f);
            Assert.Equal(level + 1, worm.level);
            Assert.Equal(sc - next.fusionPrice.prices[0].price, Amount(ResourceType.SC));
            Assert.Equal("CardAlbumWindow", player.TopWindow);
            player.End();
        }

        private System.Collections.Generic.List<DetailedClanInfo> Clans => player.Server.State.Data.clans;

        private void LeaveClan()
        {
            player.Tap("clan_tab_ClanInfo");
            player.Tap("leaveButton");
            player.Tap("yesButton");
        }

        /// <summary>A clan founded for its price is stored with the player as its leader, a chat
        /// goes on its wall, and leaving drops the emptied clan.</summary>
        [Fact]
        public void FoundedClanIsLedChattedInAndLeft()
        {
            long soft = Amount(ResourceType.SC);
            player.Tap("clanButton");
            player.Tap("clan_tab_CreateClan");
            player.Type("nameInput", "Bass Club");
            player.Tap("avatarButton");
            player.Tap("avatarPrefab(Clone)");
            player.Tap("countryButton");
            player.Tap("countryPrefab(Clone)");
            player.Tap("clanTypeComboBox/nextButton");
            player.Tap("trophiesRequiredComboBox/nextButton");
            player.Tap("createButton");
            player.Run(1f);
            Assert.Equal("ClanCreatedWindow", player.TopWindow);
            var clan = Clans.Single(c => c.overallInfo.name == "Bass Club");
            Assert.Equal(ClanRole.LEADER, clan.members.Single().role);
            Assert.Equal(soft - player.Server.State.Data.gameModel.clanSettings.createPrice.prices[0].price, Amount(ResourceType.SC));

            player.Tap("closeButtonInjector");
            player.Tap("sendChatButton");
            player.Type("inputInjector", "Welcome");
            Assert.Contains("Welcome", player.Texts("ClanWindow"));
            LeaveClan();
            Assert.DoesNotContain(clan, Clans);
            player.End();
        }

        /// <summary>An open clan of the list takes the player in at once as a member; leaving
        /// keeps the clan to its other members.</summary>
        [Fact]
        public void OpenClanTakesThePlayerInAtOnce()
        {
            var clan = Clans.Single();
            player.Tap("clanButton");
            player.Tap("clanElementPrefab(Clone)");
            player.Tap("joinButton");
            player.Run(1f);
            Assert.Equal("ClanWindow", player.TopWindow);
            Assert.Contains(clan.members, m => m.info.id == Info.generalInfo.id && m.role == ClanRole.MEMBER);
            LeaveClan();
            Assert.DoesNotContain(clan.members, m => m.info.id == Info.generalInfo.id);
            Assert.Contains(clan, Clans);
            player.End();
        }

        /// <summary>Giving up loses the duel: trophies drop within the loss range, the summary shows, then the main screen.</summary>
        [Fact]
        public void GivenUpDuelIsLostAndSummed()
        {
            var settings = player.Server.State.Data.gameModel.duelSettings;
            Info.generalInfo.throphies = 500;
            player.Tap("duelButton");
            player.Run(3f);
            player.Tap("cardInjectors1");
            player.Run(3f);
            player.Tap("leaveButton");
            player.Tap("okButton");
            player.Run(3f);
            Assert.Equal("DuelSummaryWindow", player.TopWindow);
            Assert.InRange(500 - Info.generalInfo.throphies, settings.pointsLossRange.min, settings.pointsLossRange.max);
            Info.generalInfo.throphies = 0;
            player.End();
        }
    }
}

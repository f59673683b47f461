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
        [InlineData("league", "RankInfoWindow")]
        [InlineData("playerElement/button", "ProfileWindow")]
        public void MainScreenObjectOpensItsJobsWindow(string tapped, string window)
        {
            player.Tap(tapped);
            Assert.Equal(window, player.TopWindow);
            player.End();
        }

        /// <summary>A known gift code typed into its window gives the player its pack, claimed
        /// from the window, which then goes back, once; an unknown code gives nothing.</summary>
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
            player.ClaimShownRewards();
            Assert.Equal(PlayerSession.MAIN_SCREEN, player.TopWindow);
            Assert.Equal(sc + 1000, Amount(ResourceType.SC));
            player.Tap("giftCodeButton");
            player.Type("input", "FISH100");
            player.Tap("button");
            Assert.Equal("GiftCodeWindow", player.TopWindow);
            Assert.Equal(sc + 1000, Amount(ResourceType.SC));
            player.End();
        }

        /// <summary>A support subject picked reaches the help desk and leaves the subjects for the
        /// window they were opened from.</summary>
        [Fact]
        public void SupportSubjectPickedGoesBackToSettings()
        {
            player.Tap("settingsButton");
            player.Tap("sendFeedbackButton");
            Assert.Equal("SupportApplicationSubjectWindow", player.TopWindow);
            player.Tap("categoryButtons2");
            Assert.Equal("SettingsWindow", player.TopWindow);
            Assert.Equal("ACCOUNT", Zendesk.ZendeskSupport.Requests.Last().subject);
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

        /// <summary>At login the profile's inbox badge counts the invitations waiting and the messages
        /// not shown yet: a message added after the inbox was opened.</summary>
        [Fact]
        public void InboxBadgeCountsWhatWaitsAtLogin()
        {
            var data = player.Server.State.Data;
            player.Tap("playerElement");
            player.Tap("inboxInfo");
            player.Run(1f);
            player.Tap("closeButtonInjector");
            player.Tap("closeButtonInjector");
            var news = new Assets.Code.Model.Proto.Content.InboxMessageProto { id = "news", title = "News", text = "inbox_welcome" };
            data.gameModel.inboxTable.Add(news);
            player.LogInAgainIn("English");
            data.gameModel.inboxTable.Remove(news);
            player.Tap("playerElement");
            player.Run(1f);
            Assert.Equal((data.clanInvitations.Count + 1).ToString(), Player.Program.ShownText(Player.Program.Find("inboxInfo/notificationText")));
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

        private static Assets.Code.Model.Player.PlayerModel GamePlayer => Assets.Code.Game.Instance.PlayerManager.Player;

        private long Amount(ResourceType type) => GamePlayer.Resources.GetResource(Assets.Code.Utils.ProtoEnumUtils.ToContentModel(type)).Amount;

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
            player.ClaimShownRewards();
            Assert.True(string.IsNullOrEmpty(slots[1].boosterId));
            Assert.Equal(hc - content.unlockInstantCost.price, Amount(ResourceType.HC));

            player.Tap("timedBoosters0/mainButton");
            player.Tap("timedBoosters0/openButton");
            player.Run(0.5f);
            Assert.Equal(0, Info.timedBoosterInfo.openingBoosterInfo.index);
            player.RunUntil(() => GamePlayer.TimedBoosters.Boosters[0].TimeToOpenBooster <= 0, content.unlockTime + 30f);
            player.Tap("timedBoosters0/mainButton");
            player.Run(0.5f);
            player.ClaimShownRewards();
            Assert.Null(Info.timedBoosterInfo.openingBoosterInfo);
            Assert.True(string.IsNullOrEmpty(slots[0].boosterId));
            Assert.True(Amount(ResourceType.SC) > sc);
            player.End();
        }

        /// <summary>A buff bought in the shop shows in the main screen's buff slot, where a tap
        /// equips it (the slot shows it equipped, and no buy button: the buff is held) and the next tap unequips it.</summary>
        [Fact]
        public void BoughtBuffIsEquippedAndUnequippedOnTheMainScreen()
        {
            player.Tap("shopButton");
            player.Tap("shop_buff_sc/buyButton");
            player.Tap("shop_buff_sc/buyButton");
            player.Run(1f);
            player.ClaimShownRewards();
            player.Tap("closeButtonInjector");
            player.Run(0.5f);
            player.Tap("buffs0");
            player.Run(0.5f);
            Assert.Contains("buff_sc", Info.equipment.buffs);
            Assert.NotNull(Player.Program.Find("buffs0/equiped"));
            Assert.Null(Player.Program.Find("buffs0/buyButton"));
            player.Tap("buffs0");
            player.Run(0.5f);
            Assert.DoesNotContain("buff_sc", Info.equipment.buffs);
            Assert.Null(Player.Program.Find("buffs0/equiped"));
            player.End();
        }

        /// <summary>A rod evolves with as many other rods of its level as its level asks for; the rods given up leave the game's list too.</summary>
        [Fact]
        public void RodEvolvesWithOtherRodsOfItsLevel()
        {
            var rod = Info.backpack.rods[0];
            uint level = rod.level;
            int rods = Info.backpack.rods.Count;
            player.Tap("equipmentButton");
            player.Tap("evolveButton");
            Assert.Null(Player.Program.Find("noRodsToUseText"));
            player.Tap("rodSlotElementPrefab(Clone)");
            player.Tap("rodSlotElementPrefab(Clone)");
            player.Tap("evolveButton");
            player.Run(1f);
            Assert.Equal(level + 1, rod.level);
            Assert.Equal(rods - 2, Info.backpack.rods.Count);
            Assert.Equal(rods - 2, Assets.Code.Game.Instance.PlayerManager.Player.Backpack.Rods.Count);
            player.Tap("finishButton");
            player.End();
        }

        /// <summary>A card with more copies than its next level asks for fuses for its price: the
        /// level-up animation plays to its end and the album is back showing the card a level up.</summary>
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
            player.ClaimShownRewards();
            long sc = Amount(ResourceType.SC);
            player.Tap("cardAlbumButton");
            player.Tap("Worm/cardButton");
            player.Tap("fuseButton");
            player.Run(4f);
            Assert.Equal(level + 1, worm.level);
            Assert.Equal(string.Format(Lockit(player.Server.State.Data, "level"), level + 2), Player.Program.ShownText(Player.Program.Find("selectedCard/levelText")));
            Assert.Equal(sc - next.fusionPrice.prices[0].price, Amount(ResourceType.SC));
            Assert.Equal("CardAlbumWindow", player.TopWindow);
            player.End();
        }

        /// <summary>A card at its last level sells its spare copies for its sell price: one, then
        /// all but the one kept.</summary>
        [Fact]
        public void MaxLevelCardSellsItsSpareCopies()
        {
            int price = player.Server.State.Data.gameModel.lureTable.Find(l => l.id == "lure_spoon").sellPrice.price;
            int amount = GamePlayer.Backpack.GetLure("lure_spoon").Amount;
            long sc = Amount(ResourceType.SC);
            player.Tap("cardAlbumButton");
            player.Tap("Spoon/cardButton");
            player.Tap("sellButton");
            player.Run(1f);
            Assert.Equal(amount - 1, GamePlayer.Backpack.GetLure("lure_spoon").Amount);
            player.Tap("sellAllButton");
            player.Run(1f);
            Assert.Equal(1, GamePlayer.Backpack.GetLure("lure_spoon").Amount);
            Assert.Equal(sc + (amount - 1) * price, Amount(ResourceType.SC));
            Assert.Equal("CardAlbumWindow", player.TopWindow);
            player.End();
        }

        /// <summary>The perks panel's fishing licence turns the gear premium for its price, back on
        /// the gear window.</summary>
        [Fact]
        public void FishingLicenceTurnsTheGearPremiumForItsPrice()
        {
            long hc = Amount(ResourceType.HC);
            player.Tap("equipmentButton");
            player.Tap("perksTab");
            player.Tap("upgradeExtendedGearButton");
            Assert.Equal("FishingLicensePopup", player.TopWindow);
            player.Tap("buyButton");
            player.Run(1f);
            Assert.True(GamePlayer.Equipment.ExtendedGearModel.IsPremium);
            Assert.Equal(hc - 10, Amount(ResourceType.HC));
            Assert.Equal("GearWindow", player.TopWindow);
            player.End();
        }

        /// <summary>A rod property drawn in the lottery takes its price; the slot is open again for
        /// the next draw once the draw's animation ends.</summary>
        [Fact]
        public void RodPropertyDrawTakesItsPrice()
        {
            long sc = Amount(ResourceType.SC);
            player.Tap("equipmentButton");
            player.Tap("drawButton");
            Assert.Equal("RodPropertyLotteryWindow", player.TopWindow);
            player.Tap("valueDrawButton");
            player.Run(3f);
            Assert.Equal(sc - 100, Amount(ResourceType.SC));
            player.Tap("valueDrawButton");
            player.Run(3f);
            Assert.Equal(sc - 200, Amount(ResourceType.SC));
            player.End();
        }

        /// <summary>The rod properties info popup lists the properties the rod's levels can draw.</summary>
        [Fact]
        public void GearInfoPopupOpensOnTheRodsProperties()
        {
            player.Tap("equipmentButton");
            player.Tap("propertiesInfoButton");
            player.Run(1f);
            Assert.Equal("GearInfoPopup", player.TopWindow);
            Assert.Contains(Lockit(player.Server.State.Data, "rod_property_dps"), player.Texts("GearInfoPopup"));
            player.End();
        }

        private System.Collections.Generic.List<DetailedClanInfo> Clans => player.Server.State.Data.clans;

        private void LeaveClan()
        {
            player.Tap("clan_tab_ClanInfo");
            player.Tap("leaveButton");
            player.Tap("yesButton");
        }

        /// <summary>A clan founded for its price is stored with the player as its leader, chats go
        /// on its wall, each once, and leaving drops the emptied clan.</summary>
        [Fact]
        public void FoundedClanIsLedChattedInAndLeft()
        {
            long soft = Amount(ResourceType.SC);
            Found("Bass Club");
            Assert.Equal("ClanCreatedWindow", player.TopWindow);
            var clan = Clans.Single(c => c.overallInfo.name == "Bass Club");
            Assert.Equal(ClanRole.LEADER, clan.members.Single().role);
            Assert.Equal(soft - player.Server.State.Data.gameModel.clanSettings.createPrice.prices[0].price, Amount(ResourceType.SC));

            player.Tap("closeButtonInjector");
            player.Tap("sendChatButton");
            player.Type("inputInjector", "Welcome");
            player.Tap("sendChatButton");
            player.Type("inputInjector", "Tight lines");
            Assert.Single(player.Texts("ClanWindow"), text => text == "Welcome");
            Assert.Contains("Tight lines", player.Texts("ClanWindow"));
            LeaveClan();
            Assert.DoesNotContain(clan, Clans);
            player.End();
        }

        /// <summary>Joins the open clan, found by its name; the clan window is left open.</summary>
        private DetailedClanInfo JoinOpenClan()
        {
            var clan = Clans.Single(c => c.overallInfo.type == ClanType.OPEN);
            player.Tap("clanButton");
            player.Type("nameInput", clan.overallInfo.name);
            player.Tap("searchButton");
            player.Run(1f);
            player.Tap(clan.overallInfo.name + "/clanElementPrefab(Clone)");
            player.Tap("joinButton");
            player.Run(1f);
            return clan;
        }

        /// <summary>An open clan takes the player in at once as a member, whose clan the main screen
        /// shows; leaving keeps the clan to its other members, and the main screen shows it no more.</summary>
        [Fact]
        public void OpenClanTakesThePlayerInAtOnce()
        {
            var clan = JoinOpenClan();
            Assert.Equal("ClanWindow", player.TopWindow);
            Assert.Contains(clan.members, m => m.info.id == Info.generalInfo.id && m.role == ClanRole.MEMBER);
            player.Tap("closeButtonInjector");
            Assert.Contains(clan.overallInfo.name, player.Texts(PlayerSession.MAIN_SCREEN));
            player.Tap("clanButton");
            player.Run(1f);
            LeaveClan();
            player.Run(1f);
            Assert.DoesNotContain(clan.members, m => m.info.id == Info.generalInfo.id);
            Assert.Contains(clan, Clans);
            Assert.DoesNotContain(clan.overallInfo.name, player.Texts(PlayerSession.MAIN_SCREEN));
            player.End();
        }

        /// <summary>The clan search's advanced options show the largest clan size as the most members
        /// looked for, as the search holds it.</summary>
        [Fact]
        public void AdvancedClanSearchShowsTheLargestClanSizeAsItsMostMembers()
        {
            player.Tap("clanButton");
            player.Tap("advancedSearchButton");
            Assert.Equal("ClanAdvancedSearchWindow", player.TopWindow);
            Assert.Equal(Assets.Code.Model.Content.LiveContent.ClanSettings.MaxClanSize.ToString(), Player.Program.ShownText(Player.Program.Find("maxMembersAmountCombo/text")));
            player.End();
        }

        /// <summary>A lure given to a member's request leaves the backpack, counts on the request
        /// and for the giver, and in the clan event's donation goal, the giver's points and the clan's
        /// score; with no lure left to give, no second gift is offered.</summary>
        [Fact]
        public void DonatedLureFillsAMembersRequestAndScoresInTheClanEvent()
        {
            var clan = Clans.Single(c => c.overallInfo.type == ClanType.OPEN);
            var ask = player.Server.State.Data.clanLureRequests[clan.overallInfo.id].Single();
            var lure = Info.backpack.lures.Find(l => l.id == ask.lureId);
            uint amount = lure.amount;
            var goal = player.Server.State.Data.gameModel.clanEvents[0].leagues[0].intervals[0].goals.Find(g => g.goalType == Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.DONATE_LURE);
            int points = int.Parse(goal.@params.Find(p => p.id == "score_per_contribution").value);
            var marks = new[] { Lockit(player.Server.State.Data, goal.description) + "/progressText", Info.generalInfo.name + "/pointsText", clan.overallInfo.name + "/scoreText" };
            int[] EventTexts()
            {
                player.Tap("clan_tab_ClanEvent");
                var shown = marks.Select(mark => int.Parse(Player.Program.ShownText(Player.Program.Find(mark)))).ToArray();
                player.Tap("closeButtonInjector");
                return shown;
            }
            JoinOpenClan();
            var before = EventTexts();
            player.Tap("donateButton");
            player.Run(1f);
            Assert.Equal(amount - 1, lure.amount);
            Assert.Equal(1, ask.received);
            Assert.Equal(1, clan.members.Single(m => m.info.id == Info.generalInfo.id).donations);
            player.Tap("donateButton");
            player.Run(1f);
            Assert.Equal(1, ask.received);
            Assert.Equal(new[] { before[0] + 1, before[1] + points, before[2] + points }, EventTexts());
            LeaveClan();
            player.End();
        }

        /// <summary>Founds a clan of that name from the clan window's founding tab, its type and
        /// required trophies as first offered (open, none).</summary>
        private void Found(string name)
        {
            player.Tap("clanButton");
            player.Tap("clan_tab_CreateClan");
            player.Type("nameInput", name);
            player.Tap("avatarButton");
            player.Tap("avatarPrefab(Clone)");
            player.Tap("countryButton");
            player.Tap("countryPrefab(Clone)/button");
            player.Tap("createButton");
            player.Run(1f);
        }

        /// <summary>Founds a clan as FoundedClanIsLedChattedInAndLeft does; the clan window is left open.</summary>
        private DetailedClanInfo FoundClan(string name)
        {
            Found(name);
            player.Tap("closeButtonInjector");
            player.Run(1f);
            return Clans.Single(c => c.overallInfo.name == name);
        }

        /// <summary>A board message written shows on the board; its author deletes it after confirming.</summary>
        [Fact]
        public void BoardMessageIsWrittenAndDeletedByItsAuthor()
        {
            FoundClan("Perch Club");
            player.Tap("clan_tab_Board");
            player.Tap("writeButton");
            player.Type("messageInput", "Fish on Friday");
            player.Run(1f);
            Assert.Contains("Fish on Friday", player.Texts("ClanWindow"));
            player.Tap("deleteButton");
            player.Tap("yesButton");
            player.Run(1f);
            Assert.DoesNotContain("Fish on Friday", player.Texts("ClanWindow"));
            LeaveClan();
            player.End();
        }

        /// <summary>The leader takes an applicant in as a member, promotes, demotes and kicks it, the
        /// join and the kick on the wall at once; a rejected applicant stays out.</summary>
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void ApplicantIsConsideredAndAMemberPromotedDemotedAndKicked(bool accepted)
        {
            // The data file's applicant applies to each clan founded, unless a clan took it in (the other case).
            if (player.Server.State.Data.clanApplicants.Count == 0)
                player.Server.State.Data.clanApplicants.Add(new PlayerGeneralInfo { id = "player_trout", playerId = 3, name = "Trout Kid", country = "PL", level = 1, leagueId = "league1", throphies = 10 });
            var clan = FoundClan(accepted ? "Zander Club" : "Roach Club");
            var applicant = player.Server.State.Data.clanApplicants[0];
            ClanRole? Role() => clan.members.Find(m => m.info.id == applicant.id)?.role;
            player.Tap("clan_tab_Applications");
            player.Tap(accepted ? "acceptButton" : "rejectButton");
            player.Run(1f);
            Assert.Equal(accepted ? ClanRole.MEMBER : (ClanRole?)null, Role());
            if (accepted)
            {
                var data = player.Server.State.Data;
                player.Tap("clan_tab_ClanWall");
                Assert.Contains(string.Format(Lockit(data, "clanAnnouncement_CHANGE_ROLE"), "", applicant.name, Lockit(data, "clanRoleMember")), player.Texts("ClanWindow"));
                player.Tap("clan_tab_ClanInfo");
                foreach (var (button, role) in new (string, ClanRole?)[] { ("promoteButton", ClanRole.ELDER), ("demoteButton", ClanRole.MEMBER), ("discardButton", null) })
                {
                    player.Tap(applicant.name + "/memberPrefab(Clone)");
                    player.Tap(button);
                    // A member's tooltip shows again once its rest time (3 s) has passed.
                    player.Run(3f);
                    Assert.Equal(role, Role());
                }
                player.Tap("clan_tab_ClanWall");
                Assert.Contains(string.Format(Lockit(data, "clanAnnouncement_KICK"), Info.generalInfo.name, applicant.name), player.Texts("ClanWindow"));
            }
            LeaveClan();
            Assert.DoesNotContain(clan, Clans);
            player.End();
        }

        /// <summary>A leader promoting a co-leader makes it the leader and becomes a co-leader; the
        /// wall tells it.</summary>
        [Fact]
        public void LeaderPromotingACoLeaderHandsTheLeadOver()
        {
            var data = player.Server.State.Data;
            var applicant = new PlayerGeneralInfo { id = "player_chub", playerId = 5, name = "Chub Lad", country = "PL", level = 1, leagueId = "league1" };
            data.clanApplicants.Add(applicant);
            var clan = FoundClan("Chub Club");
            player.Tap("clan_tab_Applications");
            player.Tap(applicant.name + "/acceptButton");
            player.Run(1f);
            player.Tap("clan_tab_ClanInfo");
            for (int i = 0; i < 3; i++)
            {
                player.Tap(applicant.name + "/memberPrefab(Clone)");
                player.Tap("promoteButton");
                player.Run(3f);
            }
            Assert.Equal(Lockit(data, "clanRoleLeader"), Player.Program.ShownText(Player.Program.Find(applicant.name + "/role")));
            Assert.Equal(Lockit(data, "clanRoleColeader"), Player.Program.ShownText(Player.Program.Find(Info.generalInfo.name + "/role")));
            player.Tap("clan_tab_ClanWall");
            Assert.Contains(string.Format(Lockit(data, "clanAnnouncement_CHANGE_ROLE"), "", applicant.name, Lockit(data, "clanRoleLeader")), player.Texts("ClanWindow"));
            // The clan goes with its last member.
            clan.members.RemoveAll(m => m.info == applicant);
            LeaveClan();
            Assert.DoesNotContain(clan, Clans);
            player.End();
        }

        /// <summary>Joining an invite-only clan sends an application: confirmed, but no membership
        /// yet, and no second application.</summary>
        [Fact]
        public void InviteOnlyClanTakesAnApplication()
        {
            var clan = Clans.Single(c => c.overallInfo.type == ClanType.INVITE);
            player.Tap("clanButton");
            player.Type("nameInput", clan.overallInfo.name);
            player.Tap("searchButton");
            player.Run(1f);
            player.Tap(clan.overallInfo.name + "/clanElementPrefab(Clone)");
            player.Tap("joinButton");
            player.Run(1f);
            Assert.Equal("ClanRequestConfirmedWindow", player.TopWindow);
            Assert.DoesNotContain(clan.members, m => m.info.id == Info.generalInfo.id);
            player.Tap("okButton");
            // Found again, the clan offers no second application.
            player.Tap("closeButtonInjector");
            player.Tap("searchButton");
            player.Run(1f);
            player.Tap(clan.overallInfo.name + "/clanElementPrefab(Clone)");
            player.Run(1f);
            Assert.Equal("ClanDetailWindow", player.TopWindow);
            Assert.Null(Player.Program.Find("joinButton"));
            player.End();
        }

        /// <summary>An ignored clan invitation leaves the inbox; an accepted one makes the player a member of its clan.</summary>
        [Fact]
        public void ClanInvitationIsIgnoredOrAccepted()
        {
            var invitations = player.Server.State.Data.clanInvitations;
            int count = invitations.Count;
            player.Tap("playerElement");
            player.Tap("inboxInfo");
            player.Tap("invitationsTab");
            player.Run(1f);
            player.Tap("ignoreButton");
            player.Run(1f);
            Assert.Equal(count - 1, invitations.Count);
            Assert.True(string.IsNullOrEmpty(Info.generalInfo.clanName));
            long clanId = invitations[0].clanId;
            player.Tap("acceptButton");
            player.Run(1f);
            Assert.Equal("ClanWindow", player.TopWindow);
            Assert.Equal(clanId, Info.generalInfo.clanId);
            LeaveClan();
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

        [Fact]
        public void RunningEventOpensFromTheHubWithItsRankingAndRewards()
        {
            OpenEventsHub();
            player.Tap("button");
            player.Run(1f);
            Assert.Equal("ShortEventWindow", player.TopWindow);
            player.Tap("event_tab_Ranks");
            player.Run(1f);
            Assert.Contains("1.", player.Texts("ShortEventWindow"));
            player.Tap("rewardsButton");
            player.Run(1f);
            Assert.Equal("EventsRankRewardPopup", player.TopWindow);
            Assets.Code.Game.Instance.LockFeatureManager.UpdatePlayerLevel(Info.generalInfo.level);
            player.End();
        }

        /// <summary>The event's ranking lists the other players with their points of the data file; a catch earns
        /// the player the points of the event's target that counts it, shown in its goal's progress, and places them among the others by points.</summary>
        [Fact]
        public void CatchScoresTheEventTargetsPointsAndPlacesThePlayerInItsRanking()
        {
            var data = player.Server.State.Data;
            var game = Assets.Code.Game.Instance;
            game.ShortEventManager.Refresh(() => { });
            player.Run(1f);
            int points = game.ShortEventManager.AllEvents[0].Progress;
            int counted = game.ShortEventManager.AllEvents[0].Intervals[0].Goals[0].Progress;
            Catch(1f, "roach");
            OpenEventsHub();
            player.Tap("button");
            player.Run(1f);
            Assert.Equal((counted + 1).ToString(), Player.Program.ShownText(Player.Program.Find("progressText")));
            player.Tap("event_tab_Ranks");
            player.Run(1f);
            var model = game.ShortEventManager.AllEvents[0];
            Assert.Equal(points + data.gameModel.eventTable[0].baskets[0].targetGroups[0].targets[0].points, model.Progress);
            Assert.Equal(1 + data.scores["event_spring_cup"].Values.Count(score => score > model.Progress), model.MyPlace);
            var texts = player.Texts("ShortEventWindow");
            Assert.Contains(model.MyPlace + ".", texts);
            foreach (var other in player.Server.State.Rankings.Players().Where(p => p.id != Info.generalInfo.id))
                Assert.Contains(other.name, texts);
            game.LockFeatureManager.UpdatePlayerLevel(Info.generalInfo.level);
            player.End();
        }

        /// <summary>Opens the events hub with the short events unlocked, as at their unlock level (3); the
        /// next player's info locks them again below it.</summary>
        private void OpenEventsHub()
        {
            Assets.Code.Game.Instance.LockFeatureManager.UpdatePlayerLevel(System.Math.Max(Info.generalInfo.level, 3));
            ShowMainScreenAgain();
            player.Tap("moreEventButton");
            player.Run(1f);
        }

        /// <summary>The main screen, shown again over a window closed, follows its buttons' locks.</summary>
        private void ShowMainScreenAgain()
        {
            player.Tap("settingsButton");
            player.Tap("closeButtonInjector");
        }

        /// <summary>A pike caught in the lake while the pike challenge runs ranks the player by its points (its weight's
        /// share) among the other players' scores of the data file: the challenge window's place, score and ranking,
        /// and its ranking rewards; once the server's clock has run it out, its claim shows the reward of that place
        /// in the rewards window, claimed from there, and leaves the challenge window for the main screen.</summary>
        [Fact]
        public void CaughtPikeRanksThePlayerInThePikeChallengeByItsWeightAndItsEndsRewardIsClaimed()
        {
            var data = player.Server.State.Data;
            // The biggest pike yet: a catch at random weighs about a kilogram.
            int points = Catch(data.gameModel.fishTable.Find(f => f.id == "pike").maxWeight * 0.8f, "pike").BasePoints;
            player.Tap("challengeButton");
            player.Run(1f);
            Assert.Equal("ChallengeWindow", player.TopWindow);
            var entry = Assets.Code.Game.Instance.ChallengesManager.Rankings["challenge_pike"].PlayerEntry;
            Assert.Equal(points, entry.Points);
            Assert.Equal(1 + data.scores["challenge_pike"].Values.Count(score => score > points), entry.Place);
            Assert.Equal(entry.Place.ToString(), Player.Program.ShownText(Player.Program.Find("placeText")));
            Assert.Equal(points.ToString(), Player.Program.ShownText(Player.Program.Find("scoreText")));
            player.Tap("rewardButton");
            player.Run(1f);
            Assert.Equal("RankingRewardWindow", player.TopWindow);
            player.Tap("closeButtonInjector");
            player.Tap("closeButtonInjector");
            data.gameModel.challengeTable[0].duration = 0;
            long sc = Amount(ResourceType.SC) + (entry.Place == 1 ? 1000 : 100); // pack_sc_1000, the first place's reward, else pack_free_sc
            ShowMainScreenAgain(); // it asks the challenges' status again
            player.Tap("challengeButton");
            player.RunUntil(() => Player.Program.Find("claimRewardElement") != null, 20f);
            player.Tap("claimRewardElement");
            player.RunUntil(() => player.TopWindow == "RewardsWindow", 20f);
            Assert.Contains(Lockit(data, "challengeRewardTitle"), player.Texts("RewardsWindow"));
            player.Tap("claimButtonInjector");
            player.RunUntil(() => player.TopWindow == "BoosterCardsWindow", 20f);
            player.ClaimShownRewards();
            Assert.Equal(PlayerSession.MAIN_SCREEN, player.TopWindow);
            Assert.Equal(sc, Amount(ResourceType.SC));
            player.End();
        }

        /// <summary>Lands that fish of the lake at that weight (at most the fish's most weight) and goes back to the
        /// main screen; not a perch, which the other tests' story quest counts.</summary>
        private Assets.Code.Model.Minigame.MinigameModel Catch(float weight, string fishId)
        {
            var content = player.Server.State.Data.gameModel;
            var lake = content.fisheryTable.Find(f => f.id == "lake").listOfFish;
            var fish = lake.ToList();
            var weights = content.lureUpgradeTable.Select(u => (u.meanWeight, u.weightStandardDeviance)).ToList();
            content.lureUpgradeTable.ForEach(u => (u.meanWeight, u.weightStandardDeviance) = (weight, 0));
            lake.RemoveAll(id => id != fishId);
            try
            {
                FishingJobsTests.Cast(player);
            }
            finally
            {
                lake.Clear();
                lake.AddRange(fish);
                for (int i = 0; i < weights.Count; i++)
                    (content.lureUpgradeTable[i].meanWeight, content.lureUpgradeTable[i].weightStandardDeviance) = weights[i];
            }
            var minigame = Assets.Code.Game.Instance.FishingManager.Minigame;
            FishingJobsTests.Reel(player);
            Assert.True(minigame.IsSuccess);
            player.Tap("closeButtonInjector"); // the catch's animation skipped, then its screen closed
            player.Tap("closeButtonInjector");
            player.Run(1f);
            player.CloseToMainScreen(); // a story quest the catch finished (the pike's), claimed by the main screen
            return minigame;
        }

        /// <summary>Reaching an offer pack's trigger level offers it and the main screen pops it up;
        /// bought for its in-game price it takes the price and gives its elements, once; the in-app one
        /// goes to the store, which leaves it unpaid.</summary>
        [Fact]
        public void OfferPackOfferedAtItsLevelIsBoughtOnceAndTheInAppOneLeftUnpaid()
        {
            var game = Assets.Code.Game.Instance;
            var data = player.Server.State.Data;
            var offer = data.gameModel.offerPackTable.Find(p => p.id == "offer_level_3");
            int level = int.Parse(offer.trigger.@params[0].param);
            bool reached = game.PlayerManager.Player.Profile.Level < level;
            var pack = new Assets.Code.Model.Proto.Content.PackProto { id = "test_offer_sc" };
            long missing = reached ? data.gameModel.levelTable.Find(l => l.order == level).expNeeded - player.Server.State.Rewards.Resource(ResourceType.EXP).value : 0;
            foreach (var (id, amount) in new[] { ("SOFT_CURRENCY", 500L), ("EXPERIENCE", missing) })
                pack.packElements.Add(new Assets.Code.Model.Proto.Content.PackElementProto { id = id, packElementType = Assets.Code.Model.Proto.Content.PackElementTypeEnumProto.RESOURCE_PE, amount = new Assets.Code.Model.Proto.Content.MinMaxProto { min = amount, max = amount } });
            data.gameModel.packTable.Add(pack);
            game.RewardManager.ShowAndClaim(game.RewardManager.Create(player.Server.State.Rewards.Grant(pack.id)));
            // The level-ups (their rewards, what they unlock) show first, then the main screen pops the offer up.
            for (int i = 0; i < 20 && reached && player.TopWindow != "OfferPackPopup"; i++)
            {
                player.Run(1f);
                if (player.TopWindow != "OfferPackPopup" && player.TopWindow != PlayerSession.MAIN_SCREEN)
                    player.Tap("closeButtonInjector");
            }
            if (reached)
                Assert.Contains(Lockit(data, offer.shopBundle.titleTranslationId), player.Texts("OfferPackPopup"));
            player.Begin();
            long sc = Amount(ResourceType.SC), hc = Amount(ResourceType.HC);
            Assets.Code.Model.ClaimableRewards.ClaimableRewardModel bought = null;
            game.ShopManager.Buy(new Assets.Code.Model.OfferPackShopItemModel(game.OfferPackManager.OfferPacks.Find(p => p.Id == offer.id)), reward => bought = reward, null);
            player.Run(1f);
            game.RewardManager.ShowAndClaim(bought);
            player.Run(1f);
            player.ClaimShownRewards();
            Assert.Equal(sc - 500, Amount(ResourceType.SC));
            Assert.Equal(hc + 20, Amount(ResourceType.HC));
            Assert.False(game.OfferPackManager.OfferPacks.Find(p => p.Id == offer.id).CanBeBought);
            bool paid = false, failed = false;
            game.PaymentManager.BuyItem(game.OfferPackManager.OfferPacks.Find(p => p.Id == "offer_level_3_iap").InAppPrice, () => paid = true, () => failed = true);
            player.Run(1f);
            Assert.True(failed && !paid);
            Assert.Equal(hc + 20, Amount(ResourceType.HC));
            player.Begin(); // the declined payment is logged as an error by the PaymentManager
            player.End();
        }

        /// <summary>The main screen's duel booster shows the server's anchors and claims nothing before
        /// they are earned; once a win earned them (set here: the stand-in's duels score no fish) the tap
        /// spends them and the booster's reward is claimed; the next one's countdown starts.</summary>
        [Fact]
        public void DuelBoosterIsClaimedOnlyOnceItsAnchorsAreEarned()
        {
            var game = Assets.Code.Game.Instance;
            var info = Info.duelBoosterInfo;
            info.stacked = 1;
            Assert.Contains(info.earnedAnchors + "/" + info.requiredAnchors, player.Texts(PlayerSession.MAIN_SCREEN));
            player.Tap("duelBooster");
            player.Run(1f);
            Assert.Equal(1, info.stacked);
            info.earnedAnchors = info.requiredAnchors;
            var pack = new Assets.Code.Model.Proto.Content.PackProto { id = "test_duel_booster" };
            pack.packElements.Add(new Assets.Code.Model.Proto.Content.PackElementProto { id = "SOFT_CURRENCY", packElementType = Assets.Code.Model.Proto.Content.PackElementTypeEnumProto.RESOURCE_PE, amount = new Assets.Code.Model.Proto.Content.MinMaxProto { min = 1, max = 1 } });
            player.Server.State.Data.gameModel.packTable.Add(pack);
            game.RewardManager.ShowAndClaim(game.RewardManager.Create(player.Server.State.Rewards.Grant(pack.id)));
            player.Run(1f);
            player.ClaimShownRewards();
            Assert.True(game.DuelBoosterManager.DuelBoosterInfoModel.IsReadyToClaim);
            long sc = Amount(ResourceType.SC);
            player.Tap("duelBooster");
            player.Run(2f);
            player.ClaimShownRewards();
            Assert.Equal(0, info.earnedAnchors);
            Assert.Equal(0, info.stacked);
            Assert.Equal(sc + 200, Amount(ResourceType.SC));
            Assert.NotEqual("0m 0s", Player.Program.ShownText(Player.Program.Find("nextOneTimer")));
            player.End();
        }

        /// <summary>The championship window lists its rewards' place ranges; once the server's clock has run the
        /// championship out, the next request finishes it: the gratification, the player's place's reward claimed, then
        /// the promotion to that place; a later finish at no better place (no catch: the last) promotes no more.</summary>
        [Fact]
        public void FinishedChampionshipGivesThePlacesRewardAndPromotesOnce()
        {
            OpenChampionship();
            player.Tap("rewardsButton");
            player.Run(1f);
            Assert.Contains("2-10.", player.Texts("ChampionshipRewardsWindow"));
            player.Tap("closeButtonInjector");
            player.Tap("closeButtonInjector");
            long hc = Amount(ResourceType.HC), sc = Amount(ResourceType.SC);
            for (int finish = 0; finish < 2; finish++)
            {
                if (Assets.Code.Game.Instance.ChampionshipManager.CurrentChampionship.MyPlace == 1)
                    hc += 50; // pack_hc_50, the first place's reward, else pack_sc_1000
                else
                    sc += 1000;
                player.Server.State.Data.profile.CurrentChampionshipInfo.timeToEnd = 0;
                OpenChampionship();
                player.Tap("closeButtonInjector");
                player.Run(1f);
                Assert.Equal("ChampionshipGratificationWindow", player.TopWindow);
                player.Tap("claimButton");
                player.Run(1f);
                Assert.Equal("RewardsWindow", player.TopWindow);
                Assert.Null(Player.Program.Find("rewardElement/cardButton"));
                player.Tap("claimButtonInjector");
                player.Run(2f);
                player.ClaimShownRewards();
                Assert.Equal(finish == 0 ? "ChampionshipPromotionWindow" : PlayerSession.MAIN_SCREEN, player.TopWindow);
                if (finish == 0)
                    player.Tap("okButton");
                player.Run(1f);
            }
            Assert.Equal(hc, Amount(ResourceType.HC));
            Assert.Equal(sc, Amount(ResourceType.SC));
            player.End();
        }

        /// <summary>A catch of a championship fish scores its points in place of the player's best catch of that fish
        /// before, if more; the player's place follows the score among the other players' of the data file.</summary>
        [Fact]
        public void ChampionshipCatchScoresAndThePlaceFollowsTheScore()
        {
            var game = Assets.Code.Game.Instance;
            OpenChampionship();
            var before = game.ChampionshipManager.CurrentChampionship;
            player.Tap("closeButtonInjector");
            var caught = Catch(10f, "roach"); // the fish's most weight: its most points
            OpenChampionship();
            var after = game.ChampionshipManager.CurrentChampionship;
            Assert.Equal(before.Score - (int)before.MyFish.Find(f => f.Id == caught.Fish.Id).Score + caught.BasePoints, after.Score);
            Assert.Equal(1 + player.Server.State.Data.scores["championship"].Values.Count(score => score > after.Score), after.MyPlace);
            Assert.Contains(after.MyPlace + ".", player.Texts("ChampionshipWindow"));
            player.End();
        }

        /// <summary>The events hub shows the running event's time left; when its time has run out the client's
        /// refresh gets the ranking reward of the player's place, claimed from the claim window, and the hub lists it no more.</summary>
        [Fact]
        public void EndedEventsRewardIsClaimedAndTheEventLeavesTheHub()
        {
            var data = player.Server.State.Data;
            var duration = data.gameModel.eventTable[0].timestamps.activeDuration;
            string running = duration.timestamp;
            var unlock = data.gameModel.lockFeatureTable.Find(f => f.id == "short_events").unlockLevel;
            int unlockLevel = unlock.level;
            unlock.level = Info.generalInfo.level; // the player, at the level the other tests left, takes part
            string title = data.lockits.LastOrDefault(l => l.id == "event_spring_cup")?.value ?? "event_spring_cup";
            OpenEventsHub();
            var hub = player.Texts("ShortEventHubWindow");
            Assert.Matches("^[0-9]+m [0-9]+s$", hub[hub.IndexOf(title) + 1]);
            Assert.NotEqual("0m 0s", hub[hub.IndexOf(title) + 1]);
            player.Tap("closeButtonInjector");
            duration.timestamp = 2 - player.Server.State.Events.Info().infos[0].timeToStart + "s";
            bool first = Assets.Code.Game.Instance.ShortEventManager.AllEvents[0].MyPlace == 1;
            long hc = Amount(ResourceType.HC), sc = Amount(ResourceType.SC);
            player.Tap("moreEventButton"); // its refresh gives the client the new end
            player.Run(1f);
            player.Tap("closeButtonInjector");
            // Ended on the server's clock, its reward comes with the next request; ended on the game's, it leaves the hub.
            player.RunUntil(() => player.TopWindow == "ShortEventClaimRewardWindow" && !Assets.Code.Game.Instance.EventManager.EventsOnMainscreen.Exists(e => e.TitleId == "event_spring_cup"), 30f);
            Assert.Equal("ShortEventClaimRewardWindow", player.TopWindow);
            player.Run(1f);
            player.Tap("elements1");
            player.Run(1f);
            player.ClaimShownRewards();
            Assert.Equal(first ? hc + 20 : hc, Amount(ResourceType.HC)); // the first place's reward, else the next range's
            Assert.Equal(first ? sc : sc + 300, Amount(ResourceType.SC));
            OpenEventsHub();
            Assert.DoesNotContain(title, player.Texts("ShortEventHubWindow"));
            duration.timestamp = running;
            unlock.level = unlockLevel;
            Assets.Code.Game.Instance.LockFeatureManager.UpdatePlayerLevel(Info.generalInfo.level);
            player.End();
        }

        /// <summary>A duel starts with the chosen fish's lure equipped, and its lure cards equip theirs, one
        /// after the other. A chat item sent shows in the player's bubble and the opponent answers with
        /// another item of its kind, shown in the opponent's bubble.</summary>
        [Fact]
        public void DuelEquipsItsLuresAndItsChatIsAnswered()
        {
            var game = Assets.Code.Game.Instance;
            var data = player.Server.State.Data;
            var texts = new[] { "duel_chat_good_luck", "duel_chat_nice_catch", "duel_chat_well_played" }.Select(id => Lockit(data, id)).ToList();
            player.Tap("duelButton");
            player.Run(3f);
            player.Tap("cardInjectors1");
            player.Run(3f);
            Assert.Same(game.DuelsManager.Model.FishLures[0], game.PlayerManager.Player.Equipment.LureModel);
            player.Tap("lureCards2");
            player.Tap("lureCards1");
            var lures = UnityEngine.Object.FindObjectOfType<Assets.Code.View.Elements.Duel.DuelMainscreenLuresElement>();
            Assert.False((bool)typeof(Assets.Code.View.Elements.Duel.DuelMainscreenLuresElement).GetField("blockInput", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(lures));
            player.Tap("showIcon");
            player.Tap("textElements1");
            player.Run(1f);
            var shown = player.Texts("DuelSharedWindow");
            Assert.Equal(2, shown.Count(t => t == texts[0]));
            Assert.Equal(3, shown.Count(t => t == texts[1] || t == texts[2]));
            LeaveDuel();
            player.End();
        }

        /// <summary>A fish not chosen in time is chosen by the server and the duel starts; the close button
        /// leaves neither the choice nor the duel, as the back button does not.</summary>
        [Fact]
        public void UnchosenDuelFishIsChosenByTheServerAndTheDuelIsNotClosed()
        {
            var settings = player.Server.State.Data.gameModel.duelSettings;
            int autoChoose = settings.serverAutoChooseFishTime;
            settings.serverAutoChooseFishTime = 4;
            player.Tap("duelButton");
            player.Run(2f);
            player.Tap("closeButtonInjector");
            Assert.Equal("DuelChooseFishWindow", player.TopWindow);
            player.RunUntil(() => player.TopWindow == "DuelMainscreenWindow", 20f);
            Assert.Equal("DuelMainscreenWindow", player.TopWindow);
            player.Tap("closeButtonInjector");
            Assert.Equal("DuelMainscreenWindow", player.TopWindow);
            settings.serverAutoChooseFishTime = autoChoose;
            LeaveDuel();
            player.End();
        }

        /// <summary>A level reached during a duel shows its level-up and reward over the duel, which goes on
        /// under it; what the level unlocks shows once the duel is over.</summary>
        [Fact]
        public void LevelReachedDuringADuelShowsOverItAndTheDuelGoesOn()
        {
            var game = Assets.Code.Game.Instance;
            var next = player.Server.State.Data.gameModel.levelTable.Find(l => l.order == Info.generalInfo.level + 1);
            long missing = next.expNeeded - player.Server.State.Rewards.Resource(ResourceType.EXP).value;
            var pack = new Assets.Code.Model.Proto.Content.PackProto { id = "test_duel_level" };
            pack.packElements.Add(new Assets.Code.Model.Proto.Content.PackElementProto { id = "EXPERIENCE", packElementType = Assets.Code.Model.Proto.Content.PackElementTypeEnumProto.RESOURCE_PE, amount = new Assets.Code.Model.Proto.Content.MinMaxProto { min = missing, max = missing } });
            player.Server.State.Data.gameModel.packTable.Add(pack);
            player.Tap("duelButton");
            player.Run(3f);
            player.Tap("cardInjectors1");
            player.Run(3f);
            game.RewardManager.ShowAndClaim(game.RewardManager.Create(player.Server.State.Rewards.Grant(pack.id)));
            for (int i = 0; i < 10 && player.TopWindow != "LevelUpAnimationWindow"; i++)
            {
                player.Run(0.5f);
                player.ClaimShownRewards();
            }
            Assert.Contains(next.order.ToString(), player.Texts("LevelUpAnimationWindow"));
            player.Tap("closeButtonInjector");
            player.Run(1f);
            Assert.Equal("DuelMainscreenWindow", player.TopWindow);
            Assert.Equal(next.order, game.PlayerManager.Player.Profile.Level);
            LeaveDuel();
            for (int i = 0; i < 8 && player.TopWindow != PlayerSession.MAIN_SCREEN; i++)
            {
                player.Tap("closeButtonInjector");
                player.Run(1f);
            }
            Assert.Equal(PlayerSession.MAIN_SCREEN, player.TopWindow);
            player.End();
        }

        /// <summary>Gives the duel up and closes its summary.</summary>
        private void LeaveDuel()
        {
            player.Tap("leaveButton");
            player.Tap("okButton");
            player.Run(3f);
            Assert.Equal("DuelSummaryWindow", player.TopWindow);
        }

        /// <summary>The championship's introduction shows while it has times left to show; once seen the
        /// server counts it and the next opening shows the championship at once.</summary>
        [Fact]
        public void ChampionshipIntroductionShowsOnlyItsTimes()
        {
            OpenChampionship();
            player.Tap("closeButtonInjector");
            player.Tap("championshipButton");
            player.Run(1f);
            Assert.Equal("ChampionshipWindow", player.TopWindow);
            Assert.Equal(0, Info.windowIntroductions.Find(i => i.id == "championship").timesToShow);
            player.End();
        }

        /// <summary>The gear's refresh, at the time the server gave, gets the player's info as the server
        /// holds it then.</summary>
        [Fact]
        public void GearRefreshGetsThePlayersInfo()
        {
            var game = Assets.Code.Game.Instance;
            var pack = new Assets.Code.Model.Proto.Content.PackProto { id = "test_refresh" };
            pack.packElements.Add(new Assets.Code.Model.Proto.Content.PackElementProto { id = "SOFT_CURRENCY", packElementType = Assets.Code.Model.Proto.Content.PackElementTypeEnumProto.RESOURCE_PE, amount = new Assets.Code.Model.Proto.Content.MinMaxProto { min = 1, max = 1 } });
            player.Server.State.Data.gameModel.packTable.Add(pack);
            Info.extendedGears.refreshTime = 2;
            game.RewardManager.ShowAndClaim(game.RewardManager.Create(player.Server.State.Rewards.Grant(pack.id)));
            player.Run(1f);
            player.ClaimShownRewards();
            Info.extendedGears.refreshTime = 3600;
            Info.resources.Find(r => r.type == ResourceType.SC).value += 7;
            player.Run(3f);
            Assert.Equal(Info.resources.Find(r => r.type == ResourceType.SC).value, Amount(ResourceType.SC));
            player.End();
        }

        /// <summary>Opens the championship window past its introduction (shown while it has times left).</summary>
        private void OpenChampionship()
        {
            player.Tap("championshipButton");
            player.Run(1f);
            if (player.TopWindow == "TutorWindow")
                player.Tap("nextButton");
        }

        /// <summary>The leader edits the clan's description, type and country (the chooser opened
        /// on the clan's country waits for a pick); the edit window closes on the stored clan.</summary>
        [Fact]
        public void FoundedClanIsEditedByItsLeader()
        {
            var clan = FoundClan("Tench Club");
            player.Tap("clan_tab_ClanInfo");
            player.Tap("settingsButton");
            player.Tap("countryButton");
            Assert.Equal("ChooseCountryWindow", player.TopWindow);
            player.Tap("United Kingdom/button");
            player.Tap("clanTypeComboBox/nextButton");
            player.Type("descriptionInput", "Tench only");
            player.Tap("applyButton");
            player.Run(1f);
            Assert.Equal("ClanWindow", player.TopWindow);
            Assert.Equal(ClanType.INVITE, clan.overallInfo.type);
            Assert.Contains("Tench only", player.Texts("ClanWindow"));
            Assert.Contains("United Kingdom", player.Texts("ClanWindow"));
            LeaveClan();
            player.End();
        }

        /// <summary>A member asks the clan for a lure of the card choice; the request goes on the
        /// wall.</summary>
        [Fact]
        public void MemberAsksTheClanForALure()
        {
            var clan = JoinOpenClan();
            player.Tap("requestDonationButton");
            Assert.Equal("SelectcardToRequestWindow", player.TopWindow);
            player.Tap("selectButton");
            player.Run(1f);
            var ask = player.Server.State.Data.clanLureRequests[clan.overallInfo.id].Single(r => r.author.id == Info.generalInfo.id);
            Assert.Contains(Info.backpack.lures, l => l.id == ask.lureId);
            Assert.Contains("0/1", player.Texts("ClanWindow"));
            LeaveClan();
            player.End();
        }

        /// <summary>The wall shows the members' joins; the player likes another member's join once,
        /// and the like is counted.</summary>
        [Fact]
        public void JoinsAreOnTheWallAndALikeIsCounted()
        {
            var data = player.Server.State.Data;
            var leader = JoinOpenClan().members[0].info.name;
            string join = string.Format(Lockit(data, "clanAnnouncement_CHANGE_ROLE"), leader, leader, Lockit(data, "clanRoleLeader"));
            Assert.Contains(string.Format(Lockit(data, "clanAnnouncement_CHANGE_ROLE"), Info.generalInfo.name, Info.generalInfo.name, Lockit(data, "clanRoleMember")), player.Texts("ClanWindow"));
            for (int i = 0; i < 2; i++)
                player.Tap(join + "/likeButton");
            player.Run(1f);
            Assert.Equal("1", Player.Program.ShownText(Player.Program.Find(join + "/likesCountText")));
            LeaveClan();
            player.End();
        }

        /// <summary>The ranking's clan tab lists the clans by their prestige points.</summary>
        [Fact]
        public void ClanRankingListsTheClansByPrestigePoints()
        {
            player.Tap("rankingButton");
            player.Tap("clanRadioButton");
            player.Run(1f);
            var ranked = Clans.OrderByDescending(c => c.overallInfo.prestigePoints).Select(c => c.overallInfo.name).ToList();
            Assert.Equal(ranked, player.Texts("RankWindow").Where(ranked.Contains).ToList());
            player.End();
        }

        /// <summary>The running clan event opens from its clan window tab with its goals, and its
        /// rewards from there.</summary>
        [Fact]
        public void RunningClanEventOpensWithItsGoalsAndRewards()
        {
            var goal = player.Server.State.Data.gameModel.clanEvents[0].leagues[0].intervals[0].goals[0];
            JoinOpenClan();
            player.Tap("clan_tab_ClanEvent");
            player.Run(1f);
            Assert.Equal("ClanEventWindow", player.TopWindow);
            Assert.Contains(Lockit(player.Server.State.Data, goal.description), player.Texts("ClanEventWindow"));
            player.Tap("rewardsButton");
            Assert.Equal("ClanEventRewardsWindow", player.TopWindow);
            player.Tap("closeButtonInjector");
            player.Tap("closeButtonInjector");
            LeaveClan();
            player.End();
        }

        /// <summary>A refused request (founding a clan under a name taken) ends as failed: the
        /// throbber hides and the player goes on in the clan window, in no clan.</summary>
        [Fact]
        public void RefusedRequestEndsAndThePlayerGoesOn()
        {
            Found(Clans[0].overallInfo.name);
            Assert.Equal("ClanWindow", player.TopWindow);
            Assert.False(Player.Program.OpenWindows().Single(w => w is Assets.Code.View.Popups.ThrobberPopup).gameObject.activeInHierarchy);
            Assert.False(Assets.Code.Game.Instance.ClanManager.IsInClan);
            // The refusal is logged as an error by the connection; nothing else is.
            player.Begin();
            player.End();
        }
    

        /// <summary>A duel won by catching its fish (its lure sure to hook it, the duel short), in a clan: experience
        /// gained during the duel animates on its screen, the summary's share puts the win on the clan's wall
        /// with the player's text (a tap on it opens the player's profile), and the win's anchor lets the duel booster be claimed.</summary>
        [Fact]
        public void DuelWonByACatchIsSharedOnTheClanWallAndEarnsTheBoostersAnchor()
        {
            var content = player.Server.State.Data.gameModel;
            var durations = content.fisheryTable.Select(f => f.duelDuration).ToList();
            var chances = content.lureUpgradeTable.Select(u => u.probablity).ToList();
            content.fisheryTable.ForEach(f => f.duelDuration = 14);
            content.lureUpgradeTable.ForEach(u => u.probablity = 1);
            Info.duelBoosterInfo.stacked = 1;
            JoinOpenClan();
            player.Tap("closeButtonInjector");
            player.Tap("duelButton");
            player.Run(3f);
            player.Tap("cardInjectors1");
            player.Run(3f);
            player.Server.State.Rewards.Resource(ResourceType.EXP).value++;
            player.Tap("lureCards2");
            FishingJobsTests.Cast(player);
            FishingJobsTests.Reel(player);
            Assert.True(Assets.Code.Game.Instance.FishingManager.Minigame.IsSuccess);
            player.Run(1f);
            player.Tap("closeButtonInjector");
            player.RunUntil(() => player.TopWindow == "DuelSummaryWindow", 40f);
            player.Run(1f);
            Assert.Equal(Info.duelBoosterInfo.requiredAnchors, Info.duelBoosterInfo.earnedAnchors);
            string summarySc = Player.Program.ShownText(Player.Program.Find("scText"));
            player.Tap("buttonShare");
            player.Type("editBox", "Won it");
            player.Tap("buttonShareWithClan");
            player.Run(1f);
            long won = Amount(ResourceType.SC);
            player.Tap("closeButtonInjector");
            player.ClaimShownRewards();
            long sc = Amount(ResourceType.SC);
            Assert.Equal((sc - won).ToString(), summarySc);
            player.Tap("duelBooster");
            player.Run(2f);
            player.ClaimShownRewards();
            Assert.Equal(sc + 200, Amount(ResourceType.SC));
            Assert.Equal(0, Info.duelBoosterInfo.earnedAnchors);
            player.Tap("clanButton");
            player.Run(1f);
            Assert.Contains("Won it", player.Texts("ClanWindow"));
            player.Tap("Won it");
            Assert.Equal("ProfileWindow", player.TopWindow);
            player.Tap("closeButtonInjector");
            LeaveClan();
            content.fisheryTable.ForEach(f => f.duelDuration = durations[content.fisheryTable.IndexOf(f)]);
            content.lureUpgradeTable.ForEach(u => u.probablity = chances[content.lureUpgradeTable.IndexOf(u)]);
            player.End();
        }

        /// <summary>The clan chest gathers the crowns of the members' won duels; once its time has ended
        /// with its first level reached, the clan pack tab opens it and its booster is shown in its cards
        /// and claimed; a chest opened once is not ready again.</summary>
        [Fact]
        public void ClanChestOpenedWhenItsTimeEndsGivesItsBooster()
        {
            var settings = player.Server.State.Data.gameModel.clanSettings;
            var duration = settings.clanChestDuration;
            JoinOpenClan();
            player.Server.State.Clans.AddCrowns(player.Server.State.Data.gameModel.clanChestTable[0].requiredHooks);
            settings.clanChestDuration = 0;
            player.Tap("closeButtonInjector");
            player.Tap("clanButton");
            player.Run(1f);
            player.Tap("clan_tab_ClanPack");
            long sc = Amount(ResourceType.SC);
            player.Tap("openButton");
            player.Run(1f);
            Assert.Equal("BoosterCardsWindow", player.TopWindow);
            player.Tap("skipButton");
            Assert.Contains("Clan booster", player.Texts("BoosterCardsWindow"));
            player.Tap("closeButtonInjector");
            player.Run(0.5f);
            Assert.Equal(sc + 200, Amount(ResourceType.SC));
            Assert.Equal(Assets.Code.Model.ClanChestStatus.Approaching, Assets.Code.Game.Instance.ClanManager.MyClanModel.Chest.Status);
            settings.clanChestDuration = duration;
            LeaveClan();
            player.End();
        }

        /// <summary>Below the short events' unlock level their button on the main screen is locked:
        /// a tap leaves the main screen; at that level it opens the events hub.</summary>
        [Fact]
        public void EventsButtonIsLockedBelowItsUnlockLevel()
        {
            Assets.Code.Game.Instance.LockFeatureManager.UpdatePlayerLevel(2);
            ShowMainScreenAgain();
            player.Tap("moreEventButton");
            Assert.Equal(PlayerSession.MAIN_SCREEN, player.TopWindow);
            OpenEventsHub();
            Assert.Equal("ShortEventHubWindow", player.TopWindow);
            Assets.Code.Game.Instance.LockFeatureManager.UpdatePlayerLevel(Info.generalInfo.level);
            player.End();
        }
}
}

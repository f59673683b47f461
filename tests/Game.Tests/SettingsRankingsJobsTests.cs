using System.Linq;
using Assets.Code.Model.Proto;
using GameServer;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The settings, language, achievements, rankings, fishery choice, texts and free reward jobs,
    /// run from the program's start on the Player's scene (PlayerSession), each back on the main
    /// screen at its end.
    /// </summary>
    [Collection(PlayerCollection.NAME)]
    public class SettingsRankingsJobsTests
    {
        private readonly PlayerSession player;

        public SettingsRankingsJobsTests(PlayerSession player)
        {
            this.player = player;
            player.Begin();
        }

        private ServerData Data => player.Server.State.Data;

        private string Lockit(string id) => Data.lockits.Last(l => l.id == id).value;

        private static Assets.Code.Model.PlayerPreferences Preferences => Assets.Code.Game.Instance.PlayerPreferencesManager.Preferences;

        /// <summary>Sound, vibrations, units and HD graphics change with a tap and are saved; each
        /// tapped back again.</summary>
        [Fact]
        public void SettingsTogglesChangeAndSaveThePreferences()
        {
            player.Tap("settingsButton");
            foreach (var tapped in new[] { "soundButton", "vibrationsButton", "lbsButton", "fbQualityHDButton" })
                player.Tap(tapped);
            Assert.Equal("ReloadWindow", player.TopWindow);
            var saved = Assets.Code.Utils.FileUtils.LoadFromFile<Assets.Code.Model.PlayerPreferences>("config");
            foreach (var preferences in new[] { Preferences, saved })
            {
                Assert.False(preferences.SoundEnabled);
                Assert.False(preferences.VibrationsEnabled);
                Assert.Equal(Assets.Code.Enums.MeasurementSystem.IMPERIAL, preferences.MeasuremementSystem);
                Assert.True(preferences.FBQualityHD);
            }
            player.Tap("closeButtonInjector");
            foreach (var tapped in new[] { "soundButton", "vibrationsButton", "kgsButton", "fbQualityHDButton" })
                player.Tap(tapped);
            player.Tap("closeButtonInjector");
            Assert.True(Preferences.SoundEnabled && Preferences.VibrationsEnabled && !Preferences.FBQualityHD);
            Assert.Equal(Assets.Code.Enums.MeasurementSystem.METRIC, Preferences.MeasuremementSystem);
            player.End();
        }

        /// <summary>A language chosen reloads the game, which logs the same player in again in that
        /// language; English is chosen back the same way.</summary>
        [Fact]
        public void ChosenLanguageComesBackAfterTheReloadForTheSamePlayer()
        {
            string playerId = Assets.Code.Game.Instance.PlayerManager.PlayerId;
            int players = player.Server.State.Players.Values.Distinct().Count();
            foreach (var (language, league) in new[] { ("Polski", Data.languageLockits["pl"].Find(l => l.id == "league1").value), ("English", Lockit("league1")) })
            {
                player.LogInAgainIn(language);
                Assert.Contains(league, player.Texts(PlayerSession.MAIN_SCREEN));
                Assert.Equal(playerId, Assets.Code.Game.Instance.PlayerManager.PlayerId);
            }
            Assert.Equal(players, player.Server.State.Players.Values.Distinct().Count());
            player.End();
        }

        /// <summary>The profile's achievements tab lists each achievement of the content with its
        /// current level's task and the progress the player's info gives, the one to claim first;
        /// the profile opens on its profile tab, with no clan invitation for oneself.</summary>
        [Fact]
        public void AchievementsListTheirTaskAndProgress()
        {
            player.Tap("playerElement/button");
            Assert.DoesNotContain(Lockit(Data.gameModel.achievementTable[0].titleTranslationId), player.Texts("ProfileWindow"));
            Assert.Null(Player.Program.Find("inviteButton")); // no clan invitation for oneself
            player.Tap("achievementTabInjector");
            var texts = player.Texts("ProfileWindow");
            Assert.DoesNotContain(Lockit("fishery_lake"), texts); // the fisheries' progress is the profile tab's
            var ready = Data.gameModel.achievementTable[1];
            var started = Data.gameModel.achievementTable[0];
            var quest = Data.gameModel.achievementQuestTable.Find(q => q.id == started.achievementLevels[Info.achievements[0].level].questId);
            Assert.True(texts.IndexOf(Lockit(ready.titleTranslationId)) < texts.IndexOf(Lockit(started.titleTranslationId)));
            Assert.Contains(string.Format(Lockit(quest.translationId), quest.goal.value), texts);
            Assert.Contains(Info.achievementQuest[0].progress.ToString(), texts);
            Assert.Contains("/ " + quest.goal.value, texts);
            player.End();
        }

        /// <summary>The duel tab ranks the server's players by trophies, in the world and in the
        /// player's country, the fish tab shows each fish's best record, a fish's full ranking holds
        /// all its records in order, weights with two decimals; the friends tab holds the player;
        /// each tab shows its own controls only.</summary>
        [Fact]
        public void RankingTabsRankTheServersPlayersAndRecords()
        {
            var players = Data.clans.SelectMany(c => c.members.Select(m => m.info)).Where(p => p.id != Info.generalInfo.id)
                .OrderByDescending(p => p.throphies).Select(p => p.name).ToList();
            player.Tap("rankingButton");
            var duel = player.Texts("RankWindow");
            Assert.True(duel.IndexOf(players[0]) < duel.IndexOf(players[1]));
            Assert.Null(Player.Program.Find("connectToFacebookButton"));
            player.Tap("duelCountryButton");
            Assert.Equal("RankWindow", player.TopWindow);
            Assert.Contains(players[0], player.Texts("RankWindow"));
            player.Tap("biggestFishRadioButton");
            var pike = Data.fishRecords.Values.SelectMany(r => r).Where(f => f.fishId == "pike").OrderByDescending(f => f.stats.points).ToList();
            Assert.Contains(pike[0].stats.points.ToString(), player.Texts("RankWindow"));
            var own = Info.fishRecords.ToList();
            Info.fishRecords.RemoveAll(f => f.fishId == "pike");
            Info.fishRecords.Add(new FishInstance { fishId = "pike", stats = new CaughtFishStats { fishSizeId = "big", weight = 1.3069565f, points = 1 } });
            player.Tap(Lockit(Data.gameModel.fishTable.Find(f => f.id == "pike").infoTranslationId) + "/showfullRankButton");
            player.RunUntil(() => player.Texts("FishDetailedRankWindow").Contains("1.31"), 5f);
            var full = player.Texts("FishDetailedRankWindow");
            Info.fishRecords.Clear();
            Info.fishRecords.AddRange(own);
            Assert.All(pike, f => Assert.Contains(f.stats.weight.ToString(System.Globalization.CultureInfo.InvariantCulture), full));
            // The player's own weight shows with the catch screen's two decimals.
            Assert.Contains("1.31", full);
            player.Tap("closeButtonInjector");
            player.Tap("friendsRadioButton");
            Assert.Contains(Info.generalInfo.name, player.Texts("RankWindow"));
            player.End();
        }

        /// <summary>The main screen's drop-down menu opens the fishery choice on the current fishery;
        /// choosing it goes back to the main screen.</summary>
        [Fact]
        public void DropDownMenuOpensTheFisheryChoice()
        {
            player.Tap("dropDownButton");
            player.Tap("chooseFisheryButton");
            Assert.Equal("ChooseFisheryWindow", player.TopWindow);
            var fishery = Data.gameModel.fisheryTable.Find(f => f.id == Info.currentFishery);
            Assert.Contains(Lockit(fishery.translationId), player.Texts("ChooseFisheryWindow"));
            player.Tap("chooseButton");
            player.Run(1f);
            Assert.Equal(PlayerSession.MAIN_SCREEN, player.TopWindow);
            Assert.Equal(fishery.id, Info.currentFishery);
            player.End();
        }

        /// <summary>A clan invitation names its inviter and clan; the gear window names its rods and
        /// fisheries in words.</summary>
        [Fact]
        public void ScreensShowTheTranslationsOfTheirTextIds()
        {
            var clan = Data.clans[0];
            var inviter = clan.members[0].info;
            Data.clanInvitations.Add(new ClanInvitationInfo { clanId = clan.overallInfo.id, invitingPlayerId = 7, lifeTime = 600, invitingPlayerInfo = inviter });
            player.Tap("playerElement");
            player.Tap("inboxInfo");
            player.Tap("invitationsTab");
            player.Run(1f);
            Assert.Contains(Lockit("clanInvitationMessage").Replace("{PLAYER}", inviter.name).Replace("{CLAN}", clan.overallInfo.name), player.Texts("InboxWindow"));
            Data.clanInvitations.RemoveAll(i => i.invitingPlayerId == 7);
            player.Tap("closeButtonInjector");
            player.Tap("closeButtonInjector");
            player.Tap("equipmentButton");
            var texts = player.Texts("GearWindow");
            Assert.Contains(Lockit("rod_basic"), texts);
            Assert.DoesNotContain("rod_basic", texts);
            player.End();
        }

        /// <summary>The free reward's time counts down on the server; when it ends one more waits,
        /// shown once the gear's refresh brings the player's info, and a claim then leaves none while
        /// the time starts again.</summary>
        [Fact]
        public void FreeRewardRefillsWhenItsTimeEnds()
        {
            var content = Data.gameModel.freeRewardTable.Find(r => r.id == Info.freeReward.id);
            Info.freeReward.availableNumber = 1;
            Info.freeReward.timeToNextReward = 1;
            Info.extendedGears.refreshTime = 2;
            player.Tap("freeReward");
            player.Run(1f);
            player.ClaimShownRewards();
            player.RunUntil(() => player.Texts(PlayerSession.MAIN_SCREEN).Contains("1/" + content.maxAmount), 30f);
            Info.extendedGears.refreshTime = 3600;
            Assert.Contains("1/" + content.maxAmount, player.Texts(PlayerSession.MAIN_SCREEN));
            player.Tap("freeReward");
            player.Run(1f);
            player.ClaimShownRewards();
            Assert.Contains("0/" + content.maxAmount, player.Texts(PlayerSession.MAIN_SCREEN));
            // The server counted the time down to its last request, a minute ago at most.
            Assert.InRange(Assets.Code.Game.Instance.FreeRewardManager.FreeBooster.TimeToDeliver, content.refreshTime - 120, content.refreshTime);
            player.End();
        }

        private PlayerInfo Info => Data.profile.playerInfo;
    }
}

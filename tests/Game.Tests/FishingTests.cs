using System;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Content.Setting;
using Assets.Code.Model.Minigame;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Proto.Content;
using Assets.Code.StateMachines.GameStateMachine;
using UnityEngine;
using Xunit;
using Program = Player.Program;

namespace Game.Tests
{
    /// <summary>A fishing round from the main screen's cast to its outcome, on the Player's scene.</summary>
    [Collection(PlayerCollection.NAME)]
    public class FishingJobsTests
    {
        private readonly PlayerSession player;

        public FishingJobsTests(PlayerSession player)
        {
            this.player = player;
            player.Begin();
        }

        private static Assets.Code.Game Game => Assets.Code.Game.Instance;

        private static long SoftCurrency => Game.PlayerManager.Player.Resources.SoftCurrency.Amount;

        /// <summary>The cast, then the bite: the reeling screen, shown, waits for the player's touch.</summary>
        internal static void Cast(PlayerSession player)
        {
            player.Tap("startFishingButton");
            for (int i = 0; i < 20 && player.TopWindow != "MinigameWindow"; i++)
                player.Run(0.25f);
            player.Run(0.5f);
            Assert.Equal("MinigameWindow", player.TopWindow);
        }

        /// <summary>The reel held while the fish swims towards the angler and let go while it pulls
        /// away keeps the line taut until the fish is landed: the catch screen shows its weight,
        /// points and soft currency, the player gets the soft currency, and a catch of the current
        /// quest's fish counts in the quest; every catch counts in the catch achievement.</summary>
        [Fact]
        public void FishReeledInIsLandedWithItsReward()
        {
            var quest = Game.FisheryManager.CurrentFisheryModel.CurrentStoryQuest; // none once the fishery's are all done
            float progress = quest == null || float.IsNaN(quest.CurrentValue) ? 0 : quest.CurrentValue;
            long softCurrency = SoftCurrency;
            int caught = player.Server.State.Data.profile.playerInfo.achievementQuest[0].progress;
            Cast(player);
            var minigame = Game.FishingManager.Minigame;
            Reel(player);
            Assert.Equal("MinigameOutcomeWindow", player.TopWindow);
            Assert.True(minigame.IsSuccess);
            Assert.Contains(minigame.Weight.ToString("F2"), player.Texts("MinigameOutcomeWindow"));
            Assert.Contains(minigame.BasePoints.ToString(), player.Texts("MinigameOutcomeWindow"));
            Assert.Equal(softCurrency + minigame.SoftCurrencyReward, SoftCurrency);
            Assert.True(minigame.SoftCurrencyReward > 0);
            if (quest != null)
                Assert.Equal(progress + (quest.FishCondition.Fish.Any(f => f.Id == minigame.Fish.Id) ? 1 : 0), quest.CurrentValue);
            Assert.Equal(caught + 1, player.Server.State.Data.profile.playerInfo.achievementQuest[0].progress); // the catch achievement's
            player.End();
        }

        private PlayerInfo Info => player.Server.State.Data.profile.playerInfo;

        /// <summary>The shop's buff, bought unless held, put on in its main screen slot.</summary>
        private void EquipBuff(string buffId)
        {
            if (!Game.BuffManager.GetAvailableBuffs().Exists(b => b.Id == buffId))
            {
                player.Tap("shopButton");
                player.Tap("shop_" + buffId + "/buyButton");
                player.Tap("shop_" + buffId + "/buyButton");
                player.Run(1f);
                player.ClaimShownRewards();
                player.Tap("closeButtonInjector");
                player.Run(0.5f);
            }
            player.Tap("buffs" + Game.BuffManager.GetAvailableBuffs().FindIndex(b => b.Id == buffId));
            player.Run(0.5f);
            Assert.Contains(buffId, Info.equipment.buffs);
        }

        /// <summary>The buff put off again, for the tests after.</summary>
        private void UnequipBuff(string buffId)
        {
            Game.BuffManager.UnequipBuff(Game.BuffManager.GetAvailableBuffs().Find(b => b.Id == buffId), null, null);
            player.Run(0.5f);
            Assert.DoesNotContain(buffId, Info.equipment.buffs);
        }

        /// <summary>With the coin buff on, a catch pays its modifier's share more soft currency, and
        /// the catch screen's details show its points' breakdown.</summary>
        [Fact]
        public void CoinBuffPaysMoreForACatchAndTheCatchShowsItsPoints()
        {
            var content = player.Server.State.Data.gameModel;
            EquipBuff("buff_sc");
            Cast(player);
            // A catch of the story quest's fish would finish the quest under the tests after this one: that fish gets away.
            var quest = Game.FisheryManager.CurrentFisheryModel.CurrentStoryQuest;
            for (int i = 0; i < 20 && quest != null && quest.FishCondition.Fish.Any(f => f.Id == Game.FishingManager.Minigame.Fish.Id); i++)
            {
                player.Run(6f);
                player.Tap("closeButtonInjector");
                player.Run(1f);
                Cast(player);
            }
            var minigame = Game.FishingManager.Minigame;
            Reel(player);
            Assert.True(minigame.IsSuccess);
            float scPerPoint = content.fishTable.Find(f => f.id == minigame.Fish.Id).scPerPoint;
            Assert.Equal((int)Math.Round(minigame.BasePoints * scPerPoint * (1 + content.buffTable.Find(b => b.id == "buff_sc").modifier)), minigame.SoftCurrencyReward);
            Assert.Equal(minigame.BasePoints, minigame.Details.TotalPoints);
            // The details open once the outcome's animation has ended (a tap on the screen skips it).
            player.Tap("blende");
            player.RunUntil(() => Program.Find("blende") == null, 5f);
            player.Tap("detailsButton");
            player.RunUntil(() => Program.Find("totalText") != null, 5f);
            Assert.Equal(minigame.BasePoints.ToString(), Program.ShownText(Program.Find("totalText")));
            UnequipBuff("buff_sc");
            player.End();
        }

        /// <summary>The cast's damage, what the fight takes from the fish a second, is the gear's, with
        /// the equipped rod's damage property added and the damage buff's share on top.</summary>
        [Fact]
        public void RodPropertyAndDamageBuffAddToTheCastsDamage()
        {
            var content = player.Server.State.Data.gameModel;
            EquipBuff("buff_damage");
            Cast(player);
            var rod = Info.backpack.rods.Find(r => r.assignedLures.Contains(Info.equipment.ending));
            float rodDamage = rod.properties.FindAll(p => content.rodPropertiesTable.Find(c => c.id == p.id).rodModificator.modificatorType == RodModificatorTypeEnumProto.ROD_DPS_MODIFICATOR).Sum(p => p.value);
            float dps = content.gearTable.Find(g => g.id == Info.equipment.extendedGearId).dps;
            Assert.Equal((dps + rodDamage) * (1 + content.buffTable.Find(b => b.id == "buff_damage").modifier), Game.FishingManager.Minigame.Damage, 3);
            player.Run(6f); // the fish, left alone, gets away
            UnequipBuff("buff_damage");
            player.End();
        }

        /// <summary>The reel held while the hooked fish swims towards the angler and let go while it
        /// pulls away, until the round ends.</summary>
        internal static void Reel(PlayerSession player)
        {
            var minigame = Game.FishingManager.Minigame;
            Program.Press("reelButton");
            bool held = true;
            while (player.TopWindow == "MinigameWindow" && minigame.TimeInStatus < 30)
            {
                if (held != minigame.FishForce < 0)
                {
                    if (held)
                        Program.Release();
                    else
                        Program.Press("reelButton");
                    held = !held;
                }
                player.Run(0.1f);
            }
            if (held)
                Program.Release();
        }

        /// <summary>A bite left untouched (the close button leaves no fight) lets the fish get away:
        /// the failed outcome offers the restart, which takes its price and hooks the lost fish again.</summary>
        [Fact]
        public void FishLeftAloneGetsAwayAndItsRestartTakesThePrice()
        {
            Cast(player);
            var fish = Game.FishingManager.Minigame.Fish;
            player.Tap("closeButtonInjector");
            Assert.Equal("MinigameWindow", player.TopWindow);
            player.Run(5f);
            Assert.Equal("MinigameOutcomeFailedWindow", player.TopWindow);
            long softCurrency = SoftCurrency;
            player.Tap("buttonRestartFishingInjector");
            player.Run(1f);
            Assert.Equal("MinigameWaitForCatchWindow", player.TopWindow);
            Assert.Equal(softCurrency - 50, SoftCurrency);
            Assert.Same(fish, Game.FishingManager.Minigame.Fish);
            player.End();
        }
    }

    /// <summary>The fight's rules, one frame after another (MinigameWindowState.Advance).</summary>
    public class FishingRulesTests
    {
        private float warningTime;

        /// <summary>A fish of 100 HP taking 10 damage a second, on a line that breaks after 2
        /// seconds too tight, that swims with the given force.</summary>
        private static MinigameModel Fight(float force, float lineMax = 100)
        {
            var combo = new MinigameComboContentModel(new MinigameComboProto { multiplierCenter = 0.5f, multiplierGain = 1, multiplierDecreseRate = 1, maxAccumulation = 100 });
            var minigame = new MinigameModel(3, 5, 1, combo, Vector2.zero, null, null);
            var reply = new StartFishingReply { fishHP = 100, damage = 10, firstStrikeDamage = 20, lineMax = lineMax, lineBreakDuration = 2 };
            reply.fishAggressions.Add(new FishAggression { time = 0, force = force });
            reply.fishAggressions.Add(new FishAggression { time = 10, force = force });
            minigame.Update(reply, new FishContentModel(new FishProto { id = "perch", comboSizeZone = 0.2f }), 1);
            minigame.Update(MinigameStatus.FIGHTING);
            return minigame;
        }

        private MinigameResult Play(MinigameModel minigame, float reelTension, float seconds)
        {
            var result = MinigameResult.INVALID;
            for (int frame = 0; frame < Mathf.RoundToInt(seconds * 10) && result == MinigameResult.INVALID; frame++)
                result = MinigameWindowState.Advance(minigame, reelTension, 0.1f, ref warningTime);
            return result;
        }

        /// <summary>The fish's force adds to the reel's tension; while the line is taut the fish
        /// loses its damage a second and, in the combo zone, the multiplier grows; at no HP it is
        /// landed.</summary>
        [Fact]
        public void TautLineWearsTheFishDownUntilItIsLanded()
        {
            var minigame = Fight(0.3f);
            Assert.Equal(MinigameResult.INVALID, Play(minigame, 0.2f, 2));
            Assert.Equal(0.5f, minigame.LineTension, 3);
            Assert.Equal(LineTensionState.NORMAL, minigame.LineTensionState);
            Assert.Equal(80f, minigame.FishHP, 3);
            Assert.Equal(2, minigame.ComboMultiplier);
            Assert.Equal(MinigameResult.INVALID, Play(minigame, 0.5f, 7.9f));
            Assert.Equal(MinigameResult.SUCCESS, Play(minigame, 0.5f, 0.2f));
        }

        /// <summary>A line too tight (from the line's most tension, in percent) breaks after the
        /// line break time, and a slack one lets the fish escape after the wait for the player's
        /// action; neither wears the fish down.</summary>
        [Theory]
        [InlineData(0.9f, 80f, LineTensionState.WARNING_TOO_HIGH, 2f)]
        [InlineData(0f, 100f, LineTensionState.WARNING_TOO_LOW, 5f)]
        public void LineTooTightBreaksAndSlackLineLetsTheFishEscape(float reelTension, float lineMax, LineTensionState warning, float seconds)
        {
            var minigame = Fight(0f, lineMax);
            Assert.Equal(MinigameResult.INVALID, Play(minigame, reelTension, seconds - 0.2f));
            Assert.Equal(warning, minigame.LineTensionState);
            Assert.Equal(100f, minigame.FishHP);
            Assert.Equal(MinigameResult.FAILURE, Play(minigame, reelTension, 0.5f));
        }
    }
}

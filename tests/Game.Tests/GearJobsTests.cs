using System.Linq;
using Assets.Code.Model.Proto;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The gear window's and the card album's jobs from the program's start on the Player's scene
    /// (PlayerSession): one short test a job, each back on the main screen at its end.
    /// </summary>
    [Collection(PlayerCollection.NAME)]
    public class GearJobsTests
    {
        private readonly PlayerSession player;

        public GearJobsTests(PlayerSession player)
        {
            this.player = player;
            player.Begin();
        }

        private static Assets.Code.Game Game => Assets.Code.Game.Instance;

        private PlayerInfo Info => player.Server.State.Data.profile.playerInfo;

        private Lure Lure(string id) => Info.backpack.lures.Find(l => l.id == id);

        /// <summary>Assigns or unassigns the spoon on the gear window's rod, back on the main screen.</summary>
        private void AssignSpoon(string button)
        {
            player.Tap("equipmentButton");
            player.Tap("assignButton");
            // The spoon's card offers one of the two (a forced lure's is its unassign button).
            Assert.NotSame(Player.Program.Find("Spoon/assignButton")?.transform.parent, Player.Program.Find("Spoon/unassignButton")?.transform.parent);
            player.Tap("Spoon/" + button);
            player.Tap("closeButtonInjector");
            player.Tap("closeButtonInjector");
        }

        /// <summary>Equips the lure from its card in the album, which then goes back to the main screen.</summary>
        private void Equip(string lure)
        {
            player.Tap("cardAlbumButton");
            player.Tap(lure + "/cardButton");
            player.Tap("equipButton");
            player.Run(2f);
        }

        /// <summary>A lure assigned to the gear window's rod is forced onto it, and unassigned it leaves it;
        /// the game's rod follows each answer.</summary>
        [Fact]
        public void LureIsAssignedToTheRodAndUnassigned()
        {
            var rod = Info.backpack.rods.Find(r => r.instanceId == 1);
            var rodModel = Game.PlayerManager.Player.Backpack.Rods.First(r => r.InstanceId == 1);
            AssignSpoon("assignButton");
            Assert.Contains("lure_spoon", rod.assignedLures);
            Assert.True(rodModel.IsLureForcedAssigned("lure_spoon"));
            AssignSpoon("unassignButton");
            Assert.DoesNotContain("lure_spoon", rod.assignedLures);
            Assert.False(rodModel.IsLureAssigned("lure_spoon"));
            Assert.False(Game.WindowManager.IsThrobberShown);
            player.End();
        }

        /// <summary>A lure on a rod is equipped from its card and the main screen shows it; the worm is equipped back.</summary>
        [Fact]
        public void LureOnARodIsEquippedFromTheAlbum()
        {
            AssignSpoon("assignButton");
            Equip("Spoon");
            Assert.Equal(PlayerSession.MAIN_SCREEN, player.TopWindow);
            Assert.Equal("lure_spoon", Info.equipment.ending);
            Assert.Equal("lure_spoon", Game.PlayerManager.Player.Equipment.LureModel.Id);
            Equip("Worm");
            Assert.Equal("lure_worm", Game.PlayerManager.Player.Equipment.LureModel.Id);
            AssignSpoon("unassignButton");
            player.End();
        }

        /// <summary>The album's add button adds a card of the selected lure, and the card shows it.</summary>
        [Fact]
        public void AddedCardCountsOnTheAlbumsCard()
        {
            uint amount = Lure("lure_spoon").amount;
            player.Tap("cardAlbumButton");
            player.Tap("Spoon/cardButton");
            player.Tap("addButton");
            Assert.Equal(amount + 1, Lure("lure_spoon").amount);
            Assert.Equal((int)amount + 1, Game.PlayerManager.Player.Backpack.GetLure("lure_spoon").Amount);
            player.End();
        }

        /// <summary>Equipping a lure of a fishery the player has not unlocked is refused by the fishery
        /// change: the album stays, without the throbber, and the equipped lure is kept.</summary>
        [Fact]
        public void LureOfALockedFisheryIsNotEquipped()
        {
            var river = Info.fisheries.Find(f => f.fisheryId == "river");
            string lure = Info.equipment.ending;
            Info.fisheries.Remove(river);
            player.Tap("cardAlbumButton");
            player.Tap("River");
            player.Tap("equipButton");
            player.Run(2f);
            Assert.Equal("CardAlbumWindow", player.TopWindow);
            Assert.False(Game.WindowManager.IsThrobberShown);
            Assert.Equal(lure, Info.equipment.ending);
            if (river != null)
                Info.fisheries.Add(river);
            player.End();
        }

        /// <summary>A card's fish info shows the fish's ranking and closes back to the album.</summary>
        [Fact]
        public void FishInfoFromACardClosesBackToTheAlbum()
        {
            player.Tap("cardAlbumButton");
            player.Tap("infoButton");
            player.Run(1f);
            Assert.Equal("FishDetailedRankWindow", player.TopWindow);
            player.Tap("closeButtonInjector");
            Assert.Equal("CardAlbumWindow", player.TopWindow);
            player.End();
        }

        /// <summary>An empty perk slot draws a perk of the gear's shuffle for free (a locked slot offers no
        /// draw); the perk kept fills the slot, and the perks panel shows it.</summary>
        [Fact]
        public void PerkDrawnIntoAnEmptySlotIsKept()
        {
            var slot = Info.extendedGears.extendedGears.Find(g => g.id == "gear_basic").perks.Find(p => p.slotIndex == 0);
            long sc = Info.resources.Find(r => r.type == ResourceType.SC).value;
            player.Tap("equipmentButton");
            player.Tap("perksTab");
            Assert.All(Player.Program.ShownObjects(Player.Program.TopWindow()).Where(go => go.name == "rollButton"), go => Assert.DoesNotContain("LOCKED",
                go.GetComponentInParent<Assets.Code.View.Elements.Mainscreen.ExtendedGearWindowPerkSlotElement>().Model.State.ToString()));
            player.Tap("rollButton");
            player.Tap("shuffleButtons1/button");
            player.Run(4f);
            player.Tap("oldPerkButton");
            player.Run(1f);
            Assert.Equal("GearWindow", player.TopWindow);
            Assert.Contains(player.Server.State.Data.lockits.Last(l => l.id == slot.perkInfo.perkId).value, player.Texts("GearWindow"));
            Assert.Contains(player.Server.State.Data.lockits.Last(l => l.id == "noPerkName").value, player.Texts("GearWindow")); // the slots left empty
            Assert.Equal(Assets.Code.Model.Player.ExtendedGearPerkSlotState.FULL, Game.PlayerManager.Player.Backpack.GetExtendedGear("gear_basic").PerkSlots[0].State);
            Assert.Equal(sc, Info.resources.Find(r => r.type == ResourceType.SC).value);
            player.End();
        }

        /// <summary>The profile's collection tab lists the fishery's collection under the fishery's name; a
        /// collection whose last fish is caught at its size gives its reward and goes on to its next level.
        /// Another player's profile, opened from the ranking, shows the tab too.</summary>
        [Fact]
        public void FishCollectionIsListedAndClaimed()
        {
            var data = player.Server.State.Data;
            var fishery = Info.fisheries.Find(f => f.fisheryId == "lake");
            var collection = new FishCollection { id = "collection_lake" };
            FishingJobsTests.Cast(player);
            // Each of the collection's fish but the one hooked was caught before.
            collection.fish.AddRange(data.gameModel.fisheryTable.Find(f => f.id == "lake").fishCollections[0].fishIds
                .Where(id => id != Game.FishingManager.Minigame.Fish.Id).Select(id => new FishInCollection { fishId = id, fishSizeId = "small" }));
            fishery.collections.Clear();
            fishery.collections.Add(collection);
            FishingJobsTests.Reel(player);
            player.Tap("closeButtonInjector"); // the catch's animation skipped, then its screen closed
            player.Tap("closeButtonInjector");
            player.CloseToMainScreen(); // a story quest the catch finished, claimed by the main screen
            Assert.Equal(FishCollection.Status.READY_TO_CLAIM, collection.status);
            long sc = Info.resources.Find(r => r.type == ResourceType.SC).value;
            player.Tap("playerElement/button");
            player.Tap("fishCollectionTabInjector");
            var texts = player.Texts("ProfileWindow");
            Assert.Contains(data.lockits.Last(l => l.id == "fishery_lake").value, texts);
            Assert.Contains(data.lockits.Last(l => l.id == "collection_lake").value, texts);
            player.Tap("claimButton");
            player.Run(2f);
            player.ClaimShownRewards();
            player.Run(1f);
            Assert.Equal(sc + 300, Info.resources.Find(r => r.type == ResourceType.SC).value);
            Assert.Equal(1, collection.level);
            Assert.Equal(FishCollection.Status.IN_PROGRESS, collection.status);
            player.Tap("closeButtonInjector");
            player.Tap("rankingButton");
            player.Run(1f);
            player.Tap("Pike Master");
            player.Run(1f);
            Assert.Equal("ProfileState", Game.GameStateMachine.CurrentState.GetType().Name);
            Assert.Contains("Pike Master", player.Texts("ProfileWindow"));
            Assert.NotNull(Player.Program.Find("fishCollectionTabInjector"));
            player.End();
        }
    }
}

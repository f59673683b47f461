/*
 * Checks that experience granted to exactly reach the next level ends with the level-up window on
 * top, showing the new level, and with the client's profile at that level. It runs on the shared
 * PlayerSession: Begin in the constructor returns to the main screen and clears logged errors, and
 * End asserts the main screen and that nothing was logged.
 */
using Assets.Code.Model.Proto;
using Assets.Code.Model.Proto.Content;
using Xunit;

namespace Game.Tests
{
    /// <summary>The messages the server pushes, shown on the Player's scene (PlayerSession).</summary>
    [Collection(PlayerCollection.NAME)]
    public class MessagesTests
    {
        private readonly PlayerSession player;

        public MessagesTests(PlayerSession player)
        {
            this.player = player;
            player.Begin();
        }

        [Fact]
        public void ExperienceReachingTheNextLevelShowsTheLevelUp()
        {
            var data = player.Server.State.Data;
            int level = data.profile.playerInfo.generalInfo.level + 1;
            // Grants exactly the shortfall: if the next level needs 500 and the player holds 320,
            // the pack gives 180.
            long missing = data.gameModel.levelTable.Find(l => l.order == level).expNeeded
                - player.Server.State.Rewards.Resource(ResourceType.EXP).value;
            var pack = new PackProto { id = "test_exp_" + level };
            pack.packElements.Add(new PackElementProto { id = "EXPERIENCE", packElementType = PackElementTypeEnumProto.RESOURCE_PE, amount = new MinMaxProto { min = missing, max = missing } });
            // The pack must be in the server's pack table before Grant can resolve it by id.
            data.gameModel.packTable.Add(pack);
            var game = Assets.Code.Game.Instance;

            game.RewardManager.ShowAndClaim(game.RewardManager.Create(player.Server.State.Rewards.Grant(pack.id)));
            player.Run(1f);
            // Taps through the booster cards window only; the level-up window under it stays open
            // for the asserts.
            player.ClaimShownRewards();

            Assert.Equal("LevelUpAnimationWindow", player.TopWindow);
            Assert.Contains(level.ToString(), player.Texts("LevelUpAnimationWindow"));
            Assert.Equal(level, game.PlayerManager.Player.Profile.Level);
            player.End();
        }
    }
}

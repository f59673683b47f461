/*
 * The window model is built from the player, achievement and fishery managers, with the clan
 * invitation set to not possible because this is the player's own profile. The settings panel part
 * is registered while the parts are created and then set up together with the window. A claimed
 * fish collection goes to the collection manager, and only its reward callback plays the animation
 * and shows the reward.
 */
using System.Linq;
using Assets.Code.Model.Player;
using Assets.Code.Model.Quest;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    /// <summary>
    /// The player's own profile: progress, achievements, fish collections and settings. A
    /// claimed collection plays its animation and its reward is shown and claimed.
    /// </summary>
    public class MyProfileState : AdvancedWindowState<MyProfileState, ProfileWindow, ProfileWindow.Model>
    {
        /// <summary>
        /// Kept so that SetupWindowImplementation can set up the part that CreateParts registered.
        /// </summary>
        private SettingsPanelPart settingsPart;

        protected override ProfileWindow.Model ConvertStateModelToWindowModel()
        {
            return new ProfileWindow.Model
            {
                PlayerModel = Game.PlayerManager.Player,
                Achievements = Game.AchievementManager.Achievements.OfType<AchievementModel>(),
                FisheriesModel = Game.FisheryManager.FisheryModels,
                FisheriesClaimableCollectionsCountModel = Game.FisheryManager.AllClaimableCollectionsCountModel,
                InvitationToClanPossibility = InvitationToClanPossibility.NOT_POSSIBLE
            };
        }

        /// <summary>
        /// Returns the state itself so the call can be chained.
        /// </summary>
        public MyProfileState ShowCollectionsTab()
        {
            window.OpenOnFishCollectionTab();
            return this;
        }

        protected override void CreateParts()
        {
            base.CreateParts();
            // The part must be registered here, before SetupWindowImplementation calls its Setup.
            settingsPart = RegisterPart(new SettingsPanelPart(window.SettingsPanel));
            window.OpenOnProfileTab();
        }

        protected override void SetupWindowImplementation()
        {
            base.SetupWindowImplementation();
            settingsPart.Setup();
        }

        protected override void CreateDispatcher()
        {
            base.CreateDispatcher();
            Dispatcher.RegisterEvent<FisheryModel, string>(window.claimedFishCollectionReward, OnCollectionClaimed);
        }

        private void OnCollectionClaimed(FisheryModel fishery, string collectionId)
        {
            // Nothing changes on screen until the manager hands the reward back to this callback.
            Game.FishCollectionManager.ClaimFishCollection(fishery.Id, collectionId, reward =>
            {
                window.ShowClaimCollectionRewardsAnimation(collectionId);
                Game.RewardManager.ShowAndClaim(reward);
            });
        }
    }
}

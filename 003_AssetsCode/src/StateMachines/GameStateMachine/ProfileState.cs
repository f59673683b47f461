using System.Collections.Generic;
using Assets.Code.Model.Item;
using Assets.Code.Model.Player;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    /// <summary>
    /// Another player's profile: their fisheries and progress, without achievements or settings.
    /// The invitation element tells whether the player could join the viewer's clan.
    /// </summary>
    public class ProfileState : AdvancedWindowState<ProfileState, ProfileWindow, ProfileState.Model, ProfileWindow.Model>
    {
        public class Model
        {
            public PlayerModel PlayerModel;
            public List<FisheryModel> FisheriesModel;
        }

        protected override ProfileWindow.Model ConvertStateModelToWindowModel(Model model)
        {
            return new ProfileWindow.Model
            {
                PlayerModel = model.PlayerModel,
                FisheriesModel = model.FisheriesModel,
                // The viewed player's collections are shown; the viewer has none of them to claim.
                FisheriesClaimableCollectionsCountModel = new GameObjectModel("profileClaimableCollectionsCountModel"),
                InvitationToClanPossibility = Game.ClanManager.IsInClan && !model.PlayerModel.Profile.IsInClan
                    ? InvitationToClanPossibility.OK
                    : InvitationToClanPossibility.NOT_POSSIBLE
            };
        }

        protected override void CreateParts()
        {
            base.CreateParts();
            window.OpenOnProfileTab();
        }
    }
}

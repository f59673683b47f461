/*
 * Card for assigning a lure to a rod. SetCurrentRod must be called before a model update, because
 * the update asks that rod whether the lure is assigned or forced. The answer picks the assign
 * switch state and the assigned indicator. The assign and unassign buttons raise their events with
 * the current lure, and the open button shows one of two tooltips depending on the switch state.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements.Gear;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
    public class LureCardAssignElement : UpdatableElement<LureModel>
    {
        [SerializeField]
        private TextContent fishName;
        [SerializeField]
        private LureCardThumbnailElement thumbnail;
        [SerializeField]
        private Button openButton;
        [SerializeField]
        private TooltipElement extraPanelTooltip;
        [SerializeField]
        private TooltipElement hiddenInfoTooltip;
        [SerializeField]
        private Button assignButton;
        [SerializeField]
        private Button unassignButton;
        [SerializeField]
        private GearAssignButtonStateSwitch assignSwitch;
        [SerializeField]
        private AssignedLuresNumberElement assignedInfo;
        public OrderedDelegate<LureModel> assignClicked = new OrderedDelegate<LureModel>();
        public OrderedDelegate<LureModel> unassignClicked = new OrderedDelegate<LureModel>();
        /// <summary>
        /// Not set from the model; it stays null until SetCurrentRod is called.
        /// </summary>
        private RodModel rod;
        
        private void Awake()
        {
            // The handlers read model when clicked, so they pass whichever lure is current,
            // including one set after Awake.
            openButton.clicked += delegate
            {
                ShowTooltip();
            };
            assignButton.clicked += delegate
            {
                assignClicked.Invoke(model);
            };
            unassignButton.clicked += delegate
            {
                unassignClicked.Invoke(model);
            };
        }

        public void SetCurrentRod(RodModel rod)
        {
            this.rod = rod;
        }

        protected override void OnModelUpdated()
        {
            base.OnModelUpdated();
            fishName.Text = model.NameText;
            thumbnail.Setup(model.Content);
            // A lure assigned to the current rod, and not forced, hides the assign controls. A
            // forced lure gets the UNASSING state, and any other lure gets ASSIGN.
            if (rod.IsLureAssigned(model.Id) && !model.IsForcedAssigned)
            {
                assignSwitch.Switch(GearAssignButtonStateSwitch.State.HIDDEN);
            }
            else
            {
                assignSwitch.Switch(rod.IsLureForcedAssigned(model.Id)
                    ? GearAssignButtonStateSwitch.State.UNASSING
                    : GearAssignButtonStateSwitch.State.ASSIGN);
            }
            // The indicator is true only in the UNASSING state, that is, when the hidden branch
            // was skipped and the rod reports the lure as forced assigned.
            assignedInfo.SetupWithBool(assignSwitch.Current == GearAssignButtonStateSwitch.State.UNASSING);
        }

        private void ShowTooltip()
        {
            // A lure whose controls are hidden gets the hidden-info tooltip; assignable and forced
            // lures get the extra panel.
            if (assignSwitch.Current == GearAssignButtonStateSwitch.State.HIDDEN)
            {
                hiddenInfoTooltip.Show();
            }
            else
            {
                extraPanelTooltip.Show();
            }
        }
    }
}

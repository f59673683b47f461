/*
 * Shows the forcibly assigned lures of a rod and passes the confirm button's clicks on through
 * confirmClicked.
 */
using System.Linq;
using Assets.Code.Gui;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements.Gear;
using Dallato;
using UnityEngine;
using UnityEngine.Serialization;

namespace Assets.Code.View.Windows.Gear
{
    public class GearUnassignLuresWindow : Window, ISetupable<RodModel>
    {
        [SerializeField]
        private ButtonInjector confirmButton;
        
        [SerializeField]
        private AssignedLuresElement assignedLures;

        public OrderedDelegate confirmClicked = new OrderedDelegate();

        protected override void Awake()
        {
            base.Awake();
            confirmButton.clicked += confirmClicked;
        }

        public void Setup(RodModel model)
        {
            // Only lures flagged IsForcedAssigned are passed on; the rod's other assigned lures
            // are left out of the list.
            assignedLures.Setup(model.AvailableAssignedLures.Where(lure => lure.IsForcedAssigned));
        }
    }
}

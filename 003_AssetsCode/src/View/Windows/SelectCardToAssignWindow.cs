/*
 * Lists the lures that can be assigned to a rod in a virtual element group. Setup clears the
 * group, adds one entry per lure built from lurePrefab, and when each element's object is created
 * it wires the element's assign and unassign clicks to the window's delegates and gives it the
 * model's rod. It then notifies the group that the list changed.
 */
using Assets.Code.Model.Player;
using Assets.Code.View.Elements.Mainscreen;
using Dallato;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Code.View.Windows
{
    public class SelectCardToAssignWindow : Gui.Window, global::Dallato.ISetupable<SelectCardToAssignWindow.Model>
    {
        public class Model
        {
            public IEnumerable<LureModel> LuresToAssign;
            public RodModel Rod;
        }

        public OrderedDelegate<LureModel> assignLureClicked = new OrderedDelegate<LureModel>();
        public OrderedDelegate<LureModel> unassignLureClicked = new OrderedDelegate<LureModel>();

        [SerializeField]
        private VirtualElementGroup virtualGroup;
        [SerializeField]
        private LureCardAssignElement lurePrefab;

        public void Setup(Model model)
        {
            this.virtualGroup.Clear();
            this.virtualGroup.AddWithSetupable(lurePrefab, model.LuresToAssign, (m, e) => {
                // Wiring happens when the element's GameObject is created, not when the entry is
                // added, because only then does the LureCardAssignElement component exist to
                // subscribe to.
                e.OnCreated.Add((_g, _e, _go) => {
                    var element = _go.GetComponent<LureCardAssignElement>();
                    element.assignClicked += assignLureClicked;
                    element.unassignClicked += unassignLureClicked;
                    element.SetCurrentRod(model.Rod);
                });
            });
            // Called once after all entries are added, so the group can refresh its list.
            this.virtualGroup.NotifyElementListChanged();
        }
    }
}

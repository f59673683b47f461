/*
 * Lists a rod's properties in a virtual group, one lottery slot per property, and forwards each
 * slot's draw click through valueDrawClicked. A touch blocker can lock input, and the info button
 * shows a tooltip.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements.Gear;
using Assets.Code.View.Elements.Mainscreen;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows {
    public class RodPropertyLotteryWindow : Window, ISetupable<RodModel> {
        public OrderedDelegate<GearWindowPropertyLotterySlotElement> valueDrawClicked = new OrderedDelegate<GearWindowPropertyLotterySlotElement>();

        [SerializeField] private VirtualElementGroup propertiesVirtualGroup;
        [SerializeField] private GearWindowPropertyLotterySlotElement elementPrefab;
        [SerializeField] private TouchBlocker touchBlocker;
        [SerializeField] private Button infoButton;
        [SerializeField] private TooltipElement infoTooltip;

        protected override void Awake() {
            base.Awake();

            infoButton.clicked += OnInfoButtonClicked;
        }

        public void Setup(RodModel model) {
            // Cleared first so repeated Setup calls replace the list instead of appending to it.
            propertiesVirtualGroup.Clear();
            propertiesVirtualGroup
                .AddWithSetupable<GearWindowPropertyLotterySlotElement, RodPropertyModel>(
                    elementPrefab,
                    model.Properties,
                    (m, e) => {
                        // Wiring is registered on OnCreated instead of being done now, so each
                        // slot object is hooked up whenever the group actually creates it.
                        e.OnCreated.Add(
                            (_g, _e, go) => {
                                var le = go.GetComponent<GearWindowPropertyLotterySlotElement>();
                                le.valueDrawClicked += valueDrawClicked;
                            }
                        );
                    }
                );
            propertiesVirtualGroup.NotifyElementListChanged(false);
        }

        public void SetTouchEnabled(bool enabled) {
            // Inverted: the blocker is active when touch is disabled and inactive when it is
            // enabled.
            touchBlocker.gameObject.SetActive(!enabled);
        }

        void OnInfoButtonClicked(Button b) {
            infoTooltip.Show();
        }
    }
}

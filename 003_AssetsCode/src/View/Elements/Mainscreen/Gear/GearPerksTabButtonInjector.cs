/*
 * Supplies the serialized old gear perks panel to the base tab button injector as the panel this
 * tab activates.
 */
using Assets.Code.Utils;
using Assets.Code.View.Injectors;
using Dallato.Interfaces;
using UnityEngine;
using Dallato;

namespace Assets.Code.View.Elements.Mainscreen.Gear
{
    public class GearPerksTabButtonInjector : TabButtonInjector
    {
        [SerializeField]
        private OldGearPerksPanel panel;

        protected override IActivatable TabPanelInjector { get { return panel; } }
    }
}

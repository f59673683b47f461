/*
 * Shows a perk as a group frame chosen by perk type, together with a slot element and an icon, or
 * shows a locked frame when there is no perk. On the locked path the slot element and the icon are
 * not set up, so they keep whatever they last displayed.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.Model.Equipement;
using Assets.Code.Utils;

using Dallato;

using UnityEngine;
using Assets.Code.Enums;

namespace Assets.Code.View.Elements.Mainscreen
{
    public class ExtendedGearPerkSlotListElement : SetupableElement<BasePerkModel>
    {
        [SerializeField]
        private ExtendedGearPerkSlotElement element;
        [SerializeField]
        private PerkGroupStateSwitch groupStateSwitch;
        [SerializeField]
        private ExtendedGearPerkIconElementInjector perkIcon;

        override protected void OnModelChanged()
        {
            if (model != null && model.HasPerk) {
                groupStateSwitch.Switch(Convert(model.PerkModel.Type));
                element.Setup(model);
                perkIcon.Component.Setup(model);
            }
            else {
                groupStateSwitch.Switch(PerkGroupStateSwitch.State.LOCKED);
            }
        }

        /// <summary>
        /// IN_CHAMPIONSHIP and FISH map directly; every other type, IN_DUEL included, falls through
        /// to DUELS.
        /// </summary>
        private static PerkGroupStateSwitch.State Convert(ExtendedGearPerkType type) {
            switch (type) {
                case ExtendedGearPerkType.IN_CHAMPIONSHIP : return PerkGroupStateSwitch.State.CHAMPIONSHIP;
                case ExtendedGearPerkType.FISH            : return PerkGroupStateSwitch.State.FISH;
            }
            return PerkGroupStateSwitch.State.DUELS;
        }
    }
}

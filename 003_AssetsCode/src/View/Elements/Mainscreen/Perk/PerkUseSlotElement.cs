using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Equipement;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Perk
{
    /// <summary>
    /// One active perk in the minigame's effect list: the perk's icon and its effects, marked as a
    /// perk effect.
    /// </summary>
    public class PerkUseSlotElement : SetupableElement<BasePerkModel>
    {
        [SerializeField]
        private ExtendedGearPerkIconElement icon;
        [SerializeField]
        private ExtendedGearPerkEffectsElement effects;
        [SerializeField]
        private ActiveEffectStateSwitch effectStateSwitch;

        protected override void OnModelChanged()
        {
            base.OnModelChanged();
            icon.Setup(model);
            effects.Setup(model);
            effectStateSwitch.Switch(ActiveEffectStateSwitch.State.PERK);
        }
    }
}

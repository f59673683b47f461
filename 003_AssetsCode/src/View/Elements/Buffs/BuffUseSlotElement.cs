/*
 * A buff slot whose state step always switches the effect indicator to BUFF, regardless of the
 * buff's flags, while the icon and modifier come from the base class.
 */
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Player;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Buffs
{
    public class BuffUseSlotElement : AbstractBuffSlotElement
    {
        [SerializeField]
        protected Animator buffSlotAnimator;
        [SerializeField]
        private ActiveEffectStateSwitch effectStateSwitch;

        protected override void SetupState()
        {
            effectStateSwitch.Switch(ActiveEffectStateSwitch.State.BUFF);
        }
    }
}

/*
 * Sets the buff slot's minimenu position from an Inspector value that defaults to CENTER. Unlike
 * the other injectors here, it applies the value in Awake, after the base Awake, rather than in
 * InitInstance.
 */
using Assets.Code.View.Elements.Buffs;
using UnityEngine;

namespace Assets.Code.Gui.TemplatedInjectors
{
    class DuelBuffSlotElementInjector : TemplatedInjector<DuelBuffSlotElement>
    {
        [SerializeField]
        private DuelBuffSlotElement.MinimenuPosition minimenuPosition = DuelBuffSlotElement.MinimenuPosition.CENTER;

        protected override void Awake()
        {
            base.Awake();

            Component.SetMinimenuPosition(minimenuPosition);
        }
    }
}

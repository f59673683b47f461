/*
 * Hands the inspector-chosen minimenu position, CENTER unless changed, to the
 * ContestBuffSlotElement in Component; this happens in Awake after base.Awake, not in
 * InitInstance.
 */
using Assets.Code.View.Elements.Buffs;
using UnityEngine;
namespace Assets.Code.Gui.TemplatedInjectors
{
    class ContestBuffSlotElementInjector : TemplatedInjector<ContestBuffSlotElement>
    {
        [SerializeField]
        ContestBuffSlotElement.MinimenuPosition minimenuPosition = ContestBuffSlotElement.MinimenuPosition.CENTER;

        protected override void Awake()
        {
            base.Awake();

            Component.SetMinimenuPosition(minimenuPosition);
        }
    }
}

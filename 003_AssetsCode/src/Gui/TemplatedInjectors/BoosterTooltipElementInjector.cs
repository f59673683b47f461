/*
 * Once the base InitInstance has run, passes the Inspector-set flip flag to the
 * BoosterTooltipElement through SetupFlip.
 */
using UnityEngine;
using Assets.Code.View.Elements;

namespace Assets.Code.Gui.TemplatedInjectors
{
    class BoosterTooltipElementInjector : TemplatedInjector<BoosterTooltipElement>
    {
        [SerializeField]
        private bool flip;

        protected override void InitInstance()
        {
            base.InitInstance();

            Component.SetupFlip(flip);
        }
    }
}

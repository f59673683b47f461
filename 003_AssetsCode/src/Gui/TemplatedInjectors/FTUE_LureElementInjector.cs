/*
 * Internal injector for FTUE_LureElement. After base InitInstance, it passes the inspector
 * colorFrame flag, true by default, to the element's SetColorFrame.
 */
using Assets.Code.View.Elements;
using UnityEngine;

namespace Assets.Code.Gui.TemplatedInjectors
{
    class FTUE_LureElementInjector : TemplatedInjector<FTUE_LureElement>
    {
        [SerializeField] private bool colorFrame = true;

        protected override void InitInstance()
        {
            base.InitInstance();
            Component.SetColorFrame(colorFrame);
        }
    }
}

/*
 * After the base InitInstance, copies the Inspector flag isProfileSide, which defaults to true,
 * into the FisheryCardElement's IsProfileSide property.
 */
using Assets.Code.View.Elements.Mainscreen.Gear;
using UnityEngine;

namespace Assets.Code.Gui.TemplatedInjectors
{
    class FisheryCardElementInjector : TemplatedInjector<FisheryCardElement>
    {
        [SerializeField]
        private bool isProfileSide = true;

        protected override void InitInstance()
        {
            base.InitInstance();

            Component.IsProfileSide = isProfileSide;
        }
    }
}

/*
 * After the base InitInstance, passes the Inspector flag showFishIcon to the
 * ExtendedGearPerkIconElement through SetupShowFishIcon. The flag defaults to false.
 */
using Assets.Code.View.Elements.Mainscreen;
using UnityEngine;

namespace Assets.Code.Gui.TemplatedInjectors
{
    class ExtendedGearPerkIconElementInjector : TemplatedInjector<ExtendedGearPerkIconElement>
    {
        [SerializeField]
        private bool showFishIcon;
        
        protected override void InitInstance()
        {
            base.InitInstance();

            Component.SetupShowFishIcon(showFishIcon);
        }
    }
}

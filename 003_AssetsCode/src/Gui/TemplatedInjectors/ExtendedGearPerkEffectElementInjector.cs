/*
 * Fixes which ExtendedGearPerkEffectType its element displays. The value is taken from the
 * Inspector and applied through SetupEffectType once the base InitInstance has finished.
 */
using Assets.Code.Enums;
using Assets.Code.View.Elements.Mainscreen;
using UnityEngine;

namespace Assets.Code.Gui.TemplatedInjectors
{
    class ExtendedGearPerkEffectElementInjector : TemplatedInjector<ExtendedGearPerkEffectElement>
    {
        [SerializeField]
        private ExtendedGearPerkEffectType effectType;


        protected override void InitInstance()
        {
            base.InitInstance();

            Component.SetupEffectType(effectType);
        }
    }
}

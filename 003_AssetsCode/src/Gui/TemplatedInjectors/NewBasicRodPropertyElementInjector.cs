/*
 * Templated injector for NewBasicRodPropertyElement that exposes a description id and an icon
 * sprite in the inspector; instance initialisation only calls the base.
 */
using Assets.Code.View.Elements;
using UnityEngine;
using Assets.Code.View.Elements.Gear.NewGear;

namespace Assets.Code.Gui.TemplatedInjectors
{
    class NewBasicRodPropertyElementInjector : TemplatedInjector<NewBasicRodPropertyElement>
    {
        [SerializeField] private string descriptionId;
        [SerializeField] private Sprite iconSprite;

        protected override void InitInstance()
        {
            base.InitInstance();
        }
    }
}

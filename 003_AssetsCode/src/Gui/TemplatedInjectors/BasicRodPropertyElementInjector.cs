/*
 * Gives each injected BasicRodPropertyElement a description id and icon set in the editor.
 */
using Assets.Code.View.Elements.Mainscreen.Gear;
using UnityEngine;

namespace Assets.Code.Gui.TemplatedInjectors {
    class BasicRodPropertyElementInjector : TemplatedInjector<BasicRodPropertyElement> {
        [SerializeField] private string descriptionId;
        [SerializeField] private Sprite iconSprite;
        
        /// <summary>
        /// Base initialisation runs first; then both serialized values are copied onto Component.
        /// </summary>
        protected override void InitInstance() {
            base.InitInstance();
            Component.DescriptionId = descriptionId;
            Component.SetIcon(iconSprite);
        }
    }
}

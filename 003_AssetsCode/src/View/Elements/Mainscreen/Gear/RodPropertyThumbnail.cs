/*
 * Shows a rod property's icon and, on click, fills its hint bubble with the property's translated
 * text and shows it. The icon is refreshed on every model update, while the text is looked up only
 * at click time, from whatever model is current then.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Player;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Gear
{
    public class RodPropertyThumbnail : UpdatableElement<RodPropertyModel>
    {
        [SerializeField]
        private AssetBundleSpriteQuadContent icon;
        [SerializeField]
        private Button button;
        [SerializeField]
        private HintBubbleElementInjector tooltip;

        private void Awake()
        {
            button.clicked += OnClicked;
        }

        protected override void OnModelUpdated()
        {
            base.OnModelUpdated();
            icon.AssetBundleEntryModel = model.Icon;
        }

        private void OnClicked(Button b)
        {
            tooltip.Component.SetText(Utils.Lockit.GetLockit(model.TranslationId));
            tooltip.Component.Show();
        }
    }

}

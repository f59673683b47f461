/*
 * Displays one lure from a booster: its fish icon, an optionally rarity-tinted frame and a
 * prefixed name. Button clicks are re-raised as clicked with the lure's content model. The view is
 * rebuilt through OnModelChanged whenever the bound LureAmountContentModel changes.
 */
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Model.Content.Item.Lure;
using Assets.Code.Utils;
using Dallato;
using System;
using UnityEngine;
using Assets.Code.Gui;
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.View.Elements
{
    public class BoosterLureElement : SetupableElement<LureAmountContentModel>
    {
        [SerializeField]
        private Button button;
        [SerializeField]
        private AssetBundleSpriteQuadContent icon;
        [SerializeField]
        private TextContent nameText;
        [SerializeField]
        private SpriteQuadContent frame;
        [SerializeField]
        private string prefix;
        /// <summary>
        /// When false, the frame keeps whatever colour it already has.
        /// </summary>
        [SerializeField]
        private bool colorFrame = true;

        #region events

        public event Action<Model.Content.Item.Lure.LureContentModel> clicked;
        #endregion

        private void Awake()
        {
            // The button is optional. Without it, clicked is never raised.
            if (button != null)
            {
                button.clicked += OnButtonClicked;
            }
        }

        protected override void OnModelChanged()
        {
            icon.AssetBundleEntryModel = model.LureContentModel.FishIcon;
            if (colorFrame)
            {
                frame.Color = model.LureContentModel.Rarity.GetLureRarityColor();
            }
            SetupName(model.LureContentModel.NameText);
        }

        private void OnButtonClicked(Button button)
        {
            if (clicked != null)
            {
                // Listeners receive the inner lure content model rather than the
                // LureAmountContentModel wrapper.
                clicked(model.LureContentModel);
            }
        }

        /// <summary>
        /// This only stores the flag. It takes effect on the next model change, so it must be
        /// called before the model is set to affect the current display.
        /// </summary>
        public void SetColorFrame(bool colorFrame)
        {
            this.colorFrame = colorFrame;
        }

        private void SetupName(string name)
        {
            // The lure name goes on a second line, after the Lockit.GetLockit result for prefix
            // and a colon.
            nameText.Text = string.Format("{0}:\n{1}", Lockit.GetLockit(prefix), model.LureContentModel.NameText);
        }
    }
}

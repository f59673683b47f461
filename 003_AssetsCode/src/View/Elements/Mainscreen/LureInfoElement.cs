/*
 * Base lure card view. It relays card-button presses through clicked and, on each model update,
 * fills the name, level panel, rarity sprite and text, fish icon and frame. Most view parts are
 * optional and skipped when unassigned; fishIcon and cardButton are used without checks. Derived
 * cards can freeze the level panel with LockLevelPanel and release it through UnlockAll, which
 * also re-applies the level.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
    public class LureInfoElement : UpdatableElement<LureModel>
    {
        /// <summary>
        /// Invoked with this element each time the card button is pressed.
        /// </summary>
        public OrderedDelegate<LureInfoElement> clicked = new OrderedDelegate<LureInfoElement>();

        [SerializeField] private AssetBundleSpriteQuadContent fishIcon;
        [SerializeField] private LevelPanel levelPanel;
        [SerializeField] private TextContent lureNameText;
        [SerializeField] private SpriteQuadContent topHolderQuadContent;
        [SerializeField] private TextContent rarityText;
        /// <summary>
        /// Chooses the model's SmallIcon instead of its LargeIcon.
        /// </summary>
        [SerializeField] private bool smallFishIcon;
        [SerializeField] private SpriteQuadContent frame;
        [SerializeField] private Button cardButton;

        /// <summary>
        /// Virtual so that derived cards can add their own wiring; overrides must call this base
        /// version or the button relay is lost.
        /// </summary>
        protected virtual void Awake()
        {
            cardButton.clicked += button => clicked.Invoke(this);
        }

        public void LockLevelPanel()
        {
            if (levelPanel != null)
                levelPanel.IsLocked = true;
        }

        /// <summary>
        /// After the lock is cleared, SetupLevel runs again so the panel shows the model's current
        /// level instead of the value it held while locked.
        /// </summary>
        private void UnlockLevelPanel()
        {
            if (levelPanel != null)
                levelPanel.IsLocked = false;

            SetupLevel();
        }

        protected void UnlockAll()
        {
            UnlockLevelPanel();
        }

        protected override void OnModelUpdated()
        {
            SetupLabels();
            SetupLevel();
            SetupRarity();
            SetupFishIcon();
            SetupFrame();
        }

        private void SetupLabels()
        {
            lureNameText?.Setup(model.NameText);
        }

        private void SetupLevel()
        {
            // Passes ShowLevel rather than Level, together with MaxLevel and the rarity.
            levelPanel?.Setup(model.ShowLevel, model.MaxLevel, model.Rarity);
        }

        private void SetupRarity()
        {
            var rarity = model.Rarity;
            if (topHolderQuadContent != null) topHolderQuadContent.Sprite = Static.GetLureRaritySprite(rarity);
            if (rarityText != null)
            {
                rarityText.Text = model.Rarity.ToString();
                rarityText.Color = Static.GetLureRarityColor(model.Rarity);
            }
        }
        
        private void SetupFishIcon()
        {
            Helper.SetupSprite(fishIcon, smallFishIcon ? model.SmallIcon : model.LargeIcon);
        }

        private void SetupFrame()
        {
            if (frame != null)
                frame.Color = Static.GetLureRarityColor(model.Rarity);
        }
    }
}

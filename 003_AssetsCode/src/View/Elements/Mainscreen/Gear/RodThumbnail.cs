/*
 * Shows a rod as a clickable thumbnail. Each model update sets its icon, star level text, level
 * colour, new-marker and assigned-lures count, and clicks are re-raised through clicked with the
 * thumbnail itself. A second Setup overload shows a bare rod level without a RodModel and never
 * marks it new.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Content.Item.Gear;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Assets.Code.View.Elements.Gear;
using Dallato;
using UnityEngine;
using UnityEngine.Events;

namespace Assets.Code.View.Elements.Mainscreen.Gear
{

    public class RodThumbnail : UpdatableElement<RodModel>
    {
        public OrderedDelegate<RodThumbnail> clicked = new OrderedDelegate<RodThumbnail>();

        [SerializeField]
        private AssetBundleSpriteQuadContent icon;
        [SerializeField]
        private Button button;
        [SerializeField]
        private TextContent starAmount;
        [SerializeField]
        private SpriteQuadContent colorableBackground;
        [SerializeField]
        private ToggleStateSwitch isNewStateSwitch;
        [SerializeField]
        private GameObject star;
        [SerializeField]
        private ToggleStateSwitch isRodSelectedSwitch;
        [SerializeField]
        private AssignedLuresNumberElement assignedLuresAmount;

        /// <summary>
        /// Null until SetEnabled is called. While it is null, model updates enable the button only
        /// if clicked has a listener; after SetEnabled, that explicit choice wins.
        /// </summary>
        private bool? buttonEnabled;
        /// <summary>
        /// Once DisableShowNew clears this, the new-marker stays off whatever the model's IsNew
        /// says.
        /// </summary>
        private bool showNewEnabled = true;

        private void Awake()
        {
            button.clicked += b => clicked.Invoke(this);

            SetStarVisibility(true);
            // Starts disabled; the first model update decides the real state.
            button.SetEnabled(false);
        }

        protected override void OnModelUpdated()
        {
            base.OnModelUpdated();

            icon.AssetBundleEntryModel = model.CurrentLevel.SmallIcon;
            starAmount.Text = model.Level.ToString();
            colorableBackground.Color = model.Level.GetRodLevelColor();
            ShowNew(model.IsNew);

            assignedLuresAmount.Setup(model);            

            if (buttonEnabled.HasValue)
                button.SetEnabled(buttonEnabled.Value);
            else
                button.SetEnabled(!clicked.IsEmpty);
        }

        /// <summary>
        /// Leaves model, the button and the lures count untouched, so they keep whatever an earlier
        /// update set.
        /// </summary>
        public void Setup(RodLevelContentModel model)
        {
            icon.AssetBundleEntryModel = model.SmallIcon;
            starAmount.Text = model.Value.ToString();
            colorableBackground.Color = model.Value.GetRodLevelColor();
            ShowNew(false);
        }

        private void ShowNew(bool isNew)
        {
            isNewStateSwitch.Switch(showNewEnabled && isNew);
        }

        public void SetStarVisibility(bool isVisible)
        {
            star.gameObject.SetActive(isVisible);
        }

        public void DisableShowNew()
        {
            showNewEnabled = false;
        }

        public void SetEnabled(bool enabled)
        {
            buttonEnabled = enabled;
            button.SetEnabled(enabled);
        }

        public void SetSelectedStatus(bool isSelected)
        {
            isRodSelectedSwitch.Switch(isSelected);
        }

    }

}

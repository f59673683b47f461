/*
 * An album tile for a fishery, driven by a Wrapper that supplies the fishery, an icon and a title
 * id. FisheryWrapper wraps a real fishery and relays the fishery's update event to its own
 * SignalUpdate while its virtual element is set up, removing the handler on release.
 * FakeFisheryWrapper holds only an icon and a title and has no fishery. OnModelUpdated always sets
 * the icon and the name; lock state, notification count and tutorial hand are set only when a real
 * fishery is present. SetupIsSelected stores the selection and re-evaluates the hand, which is
 * hidden on the selected tile.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model;
using Assets.Code.Model.Player;
using Assets.Code.Utils;

using Dallato;

using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
    public class FisheryInAlbumElement : UpdatableElement< FisheryInAlbumElement.Wrapper >
    {
        /// <summary>
        /// Lets one tile type show either a real fishery or a placeholder; Fishery is null for the
        /// placeholder.
        /// </summary>
        public interface Wrapper : UpdatableModel
        {
            FisheryModel Fishery { get; }
            AssetBundleEntryModel Icon { get; }
            string TitleId { get; }
        }

        public class FisheryWrapper : BaseUpdatableModel, FisheryInAlbumElement.Wrapper, VirtualElementDataListener
        {
            public FisheryModel Fishery { get; private set; }

            public AssetBundleEntryModel Icon { get { return Fishery.SmallIcon; } }
            public string TitleId { get { return Fishery.TranslationId; } }

            public FisheryWrapper(FisheryModel model)
            {
                Fishery = model;
            }

            /// <summary>
            /// Paired with OnReleased, this limits the fishery's updates to the time the virtual
            /// element is live. Each OnSetup must be matched by an OnReleased, or the handler is
            /// added twice and fires twice per update.
            /// </summary>
            public void OnSetup(VirtualElementGroup virtualGroup, VirtualElement element, GameObject gameObject)
            {
                if (Fishery != null)
                {
                    Fishery.update += base.SignalUpdate;
                }
            }

            public void OnReleased(VirtualElementGroup virtualGroup, VirtualElement element, GameObject gameObject)
            {
                if (Fishery != null)
                {
                    Fishery.update -= base.SignalUpdate;
                }
            }
        }

        public class FakeFisheryWrapper : BaseUpdatableModel, FisheryInAlbumElement.Wrapper
        {
            /// <summary>
            /// Always null, which makes OnModelUpdated skip every fishery-specific part for this
            /// wrapper.
            /// </summary>
            public FisheryModel Fishery { get { return null; } }

            public AssetBundleEntryModel Icon { get; private set; }
            public string TitleId { get; private set; }

            public FakeFisheryWrapper(AssetBundleEntryModel icon, string titleId)
            {
                Icon = icon;
                TitleId = titleId;
            }
        }

        [SerializeField]
        private LockitTextContent fisheryName;
        [SerializeField]
        private AssetBundleSpriteQuadContent fisheryIcon;
        [SerializeField]
        private FisheryLevelLockStateSwitch lockStateSwitch;
        [SerializeField]
        private TextContent unlockLevelText;
        [SerializeField]
        private NotificationElementInjector notification;
        [SerializeField]
        private ElementVisibilityStateSwitch selectedStateSwitch;
        [SerializeField]
        private GameObject tutorialHand;
        [SerializeField]
        private ToggleStateSwitch noFisheryStateSwitch;
        [SerializeField]
        private LockitTextContent titleText;

        private bool isSelected = false;

        protected override void OnModelUpdated()
        {
            if (noFisheryStateSwitch != null)
            {
                // The toggle is on exactly when the tile is a placeholder.
                noFisheryStateSwitch.Switch(model.Fishery == null);
            }
            fisheryIcon.AssetBundleEntryModel = model.Icon;
            fisheryName.Text = model.TitleId;
            if (titleText != null)
            {
                titleText.Text = model.TitleId;
            }
            if (model.Fishery != null)
            {
                SetupFisheryDetails();
            }
        }

        private void SetupFisheryDetails()
        {
            SetupLockStateSwitch();
            SetupNotification();
            SetupHand();
        }

        /// <summary>
        /// An inactive fishery takes precedence over its unlock state. The level text is written
        /// only for level-locked fisheries, so the other states leave its previous content.
        /// </summary>
        private void SetupLockStateSwitch()
        {
            if (!model.Fishery.IsActive)
            {
                lockStateSwitch.Switch(FisheryLevelLockStateSwitch.State.INACTIVE);
                return;
            }

            if (model.Fishery.IsUnlocked)
            {
                lockStateSwitch.Switch(FisheryLevelLockStateSwitch.State.BASIC);
            }
            else
            {
                lockStateSwitch.Switch(FisheryLevelLockStateSwitch.State.LEVEL_LOCK);
                unlockLevelText.Text = model.Fishery.MinimalLevel.ToString();
            }
        }

        private void SetupNotification()
        {
            if (notification == null) { return; }
            // A new counter holding only this fishery is built on every update, so the badge
            // reflects this fishery alone.
            AmountNotificationCounter counter = new AmountNotificationCounter();
            counter.Add(model.Fishery);
            notification.Component.Setup(counter);
        }

        private void SetupHand()
        {
            // The fishery check matters because SetupIsSelected calls this for placeholder tiles
            // too.
            if (tutorialHand != null && model.Fishery != null)
            {
                // Example: an unlocked tile that isn't selected shows the hand; selecting the
                // tile, or a locked fishery, hides it.
                tutorialHand.SetActive(model.Fishery.IsUnlocked && !isSelected);
            }
        }

        public void SetupIsSelected(bool selected)
        {
            isSelected = selected;
            selectedStateSwitch.Switch(selected ? ElementVisibilityStateSwitch.State.MAIN : ElementVisibilityStateSwitch.State.HIDDEN);
            SetupHand();
        }
    }
}

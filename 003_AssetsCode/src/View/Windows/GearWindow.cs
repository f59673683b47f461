/*
 * Drives the main gear screen, which has a rod tab and an extended gear perks tab, plus an older
 * perks panel that is set up alongside them. Setup stores the Model, subscribes to the update
 * events of the equipped rod and the extended gear, refreshes both notification badges and all
 * three panels, and picks the tab. When either model raises update, UpdateWindow records whether
 * the old perks panel is visible and runs Setup again on the same Model. That rerun first detaches
 * and then reattaches the handlers, so they are never added twice. Button presses and child panel
 * events are passed outward through this window's own events and ordered delegates.
 */
using Assets.Code.Controllers.Inventory;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Content.Item.ExtendedGear;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using Assets.Code.Networking;
using Assets.Code.View.Buttons;
using Assets.Code.View.Elements.Mainscreen;
using Assets.Code.View.Elements.Mainscreen.Gear;
using Assets.Code.View.Injectors;
using Assets.Code.View.Panels;
using Dallato;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Assets.Code.Utils;
using UnityEngine.Assertions;
using EventHandler = Dallato.EventHandler;

namespace Assets.Code.View.Windows
{
    public class GearWindow : Window, ISetupable<GearWindow.Model>
    {
        public class Model
        {
            /// <summary>
            /// Unlocked shows the rod list. LockedByLevel and Locked both show the locked rods
            /// panel and differ only in the flag passed to SetupAsLocked.
            /// </summary>
            public enum RodsLockState
            {
                Unlocked,
                LockedByLevel,
                Locked,
            }

            public FisheryModel Fishery;
            public ICollection<RodModel> Rods;
            public RodModel EquippedRod;
            public RodModel SelectedRod;
            public int SelectedTabLevel;
            public bool TabLevelChanged;

            public ExtendedGearModel ExtendedGear;
            public RodsLockState RodsLockStatus;
            public int ElementIndex;
            public int ElementCount;

            /// <summary>
            /// When true, Setup selects the perks tab even if rods are unlocked. UpdateWindow
            /// overwrites this on every refresh from whether the old perks panel is active.
            /// </summary>
            public bool ForcePerksPanelShow;
        }

        public event System.Action drawButtonClicked;

        public event System.Action<System.Func<int, RodSlotElement>> evolveButtonClicked;

        public event System.Action<RodModel> rodSelected;
        public event System.Action<int> tabLevelSelected;

        /// <summary>
        /// Re-raises the slot choices that perksPanel reports; the link is made in Awake.
        /// </summary>
        public OrderedDelegate<ShuffledPerkModel, int> onSlotChosen = new OrderedDelegate<ShuffledPerkModel, int>();

        public event System.Action equipButtonClicked;

        public event System.Action previousFisheryButtonClicked;
        public event System.Action nextFisheryButtonClicked;
        public event System.Action<ExtendedGearShuffleContentModel> shuffleButtonClicked;
        public event System.Action extendedGearUpgradeButtonClicked;

        private Model model;

        /// <summary>
        /// Invoked with a rod whenever rodsPanel raises its own showInfo.
        /// </summary>
        public OrderedDelegate<RodModel> showInfo = new OrderedDelegate<RodModel>();

        [SerializeField]
        private GearRodsPanel rodsPanel;

        [SerializeField]
        private GearPerksPanel perksPanel;

        [SerializeField]
        public OldGearPerksPanel oldPerksPanel;

        [SerializeField]
        private ToggleStateSwitch rodsPanelChosenStateSwitch;

        [SerializeField]
        private TabButtons tabButtons;

        [SerializeField]
        private TabButtonInjector rodsButton;

        [SerializeField]
        private TabButtonInjector perksButton;

        [SerializeField]
        private ButtonInjector infoButton;

        [SerializeField]
        private TooltipElement infoTooltip;

        [SerializeField] 
        private TextContent fisheryName;

        [SerializeField]
        private NotificationElementInjector rodsNotification;

        [SerializeField]
        private NotificationElementInjector perksNotification;

        [SerializeField]
        private ButtonInjector drawButton;

        [SerializeField]
        private ButtonInjector evolveButton;

        [SerializeField]
        private ButtonInjector equipButton;

        [SerializeField]
        private Button previousFisheryButton;

        [SerializeField]
        private Button nextFisheryButton;

        [SerializeField]
        private PerkShuffleButtonsPanel shuffleButtons;

        [SerializeField]
        private ButtonInjector extendedGearUpgradeButton;

        protected override void Awake()
        {
            base.Awake();
            drawButton.clicked += OnDrawButtonClicked;
            evolveButton.clicked += OnEvolveButtonClicked;

            rodsPanel.rodSelected += OnRodSelected;
            rodsPanel.tabLevelSelected += OnTabLevelSelected;
            equipButton.clicked += OnEquipButtonClicked;

            previousFisheryButton.clicked += OnPreviousFisheryButtonClicked;
            nextFisheryButton.clicked += OnNextFisheryButtonClicked;

            shuffleButtons.shuffle += OnShuffleButtonClicked;
            // Forwards the perks panel's slot choice through this window's onSlotChosen, so
            // listeners subscribe to the window rather than the child panel.
            perksPanel.onSlotChosen.Add<ShuffledPerkModel, int>((ShuffledPerkModel m, int s) => onSlotChosen.Invoke(m, s));
            extendedGearUpgradeButton.clicked += OnExtendedGearUpgradeButtonClicked;

            infoButton.clicked += OnInfoButtonClicked;

            rodsPanel.showInfo += showInfo.Invoke;

            // Starts on the rod tab before any Setup; Setup later picks the tab from the model.
            SelectTab(true);
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            // Handlers are attached only in Setup, so detaching is skipped when no model was ever
            // set.
            if (model != null)
            {
                DetachWindowUpdate();
            }
        }

        public void Setup(Model model)
        {
            if (this.model != null)
            {
                // Detach from the previous model
                DetachWindowUpdate();
            }

            // Assigned before AttachWindowUpdate, which reads this.model. When UpdateWindow passes
            // the same Model, the handlers are removed above and added back here, leaving exactly
            // one subscription.
            this.model = model;
            AttachWindowUpdate();

            fisheryName.Text = model.Fishery.TranslationId;
            rodsNotification.Component.SetNotifications(
                model.RodsLockStatus == Model.RodsLockState.Unlocked ? model.Rods.ToArray() : new RodModel[0]);
            perksNotification.Component.SetNotifications(model.ExtendedGear.PerkSlots.ToArray());

            SetupRodsPanel();
            SetupPerksPanel();
            SetupOldPerksPanel();

            // The rod tab is chosen only when rods are unlocked and the perks tab is not forced.
            // For example, LockedByLevel always lands on the perks tab.
            SelectTab(model.RodsLockStatus == Model.RodsLockState.Unlocked && !model.ForcePerksPanelShow);
        }

        private void SelectTab(bool isRodTab)
        {
            tabButtons.Select(isRodTab ? rodsButton.Component : perksButton.Component);
            rodsPanelChosenStateSwitch.Switch(isRodTab);
        }

        private void SetupRodsPanel()
        {
            if (model.RodsLockStatus == Model.RodsLockState.Unlocked)
            {
                rodsPanel.Setup(new GearRodsPanel.Model()
                                {
                                    Rods = model.Rods,
                                    EquippedRod = model.EquippedRod,
                                    SelectedRod = model.SelectedRod,
                                    SelectedTabLevel = model.SelectedTabLevel,
                                    TabLevelChanged = model.TabLevelChanged
                                });
            }
            else
            {
                rodsPanel.SetupAsLocked(model.RodsLockStatus == Model.RodsLockState.LockedByLevel, model.Fishery.ContentItem);
            }

            // Equip is disabled when the selected rod is already the equipped one, which includes
            // the case where both are null. Evolve needs a selected rod that has a next level.
            equipButton.Component.SetEnabled(model.SelectedRod != model.EquippedRod);
            evolveButton.Component.SetEnabled(model.SelectedRod != null && model.SelectedRod.NextLevel != null);
        }

        private void SetupPerksPanel()
        {
            perksPanel.Setup(new GearPerksPanel.Model()
                             {
                                 ExtendedGear = model.ExtendedGear,
                             });

            // The shuffle buttons are shown only when at least one perk slot is unlocked.
            if (model.ExtendedGear.UnlockedPerkSlots.Count == 0)
            {
                shuffleButtons.gameObject.SetActive(false);
            }
            else
            {
                shuffleButtons.gameObject.SetActive(true);
            }

            // The upgrade button is hidden once the extended gear is premium.
            extendedGearUpgradeButton.gameObject.SetActive(!model.ExtendedGear.IsPremium);
        }

        private void SetupOldPerksPanel()
        {
            oldPerksPanel.Setup(new OldGearPerksPanel.Model()
                                {
                                    ExtendedGear = model.ExtendedGear,
                                    Fishery = model.Fishery,

                                    ElementIndex = model.ElementIndex,
                                    ElementCount = model.ElementCount,
                                });
        }

        private void AttachWindowUpdate()
        {
            // Both subscriptions depend on EquippedRod alone, so with no equipped rod neither rod
            // nor extended gear updates refresh the window. DetachWindowUpdate checks the same
            // condition, so each removal matches an earlier add.
            if (model.EquippedRod != null)
            {
                model.EquippedRod.update += UpdateWindow;
                model.ExtendedGear.update += UpdateWindow;
            }
        }

        private void DetachWindowUpdate()
        {
            if (model.EquippedRod != null)
            {
                model.EquippedRod.update -= UpdateWindow;
                model.ExtendedGear.update -= UpdateWindow;
            }
        }

        private void UpdateWindow()
        {
            // Keeps the user on the perks tab when the old perks panel is visible; without this,
            // Setup would switch back to the rod tab whenever rods are unlocked.
            if (oldPerksPanel.gameObject.activeInHierarchy)
            {
                model.ForcePerksPanelShow = true;
            }
            else
            {
                model.ForcePerksPanelShow = false;
            }

            Setup(model);
        }

        public void StartLotteryAnimation()
        {
            // The shuffle buttons are locked before the lottery animation starts.
            // FinishLotteryAnimation only hands the results to the perks panel.
            shuffleButtons.Lock();
            perksPanel.StartLotteryAnimation();
        }

        public void FinishLotteryAnimation(IList<ShuffledPerkModel> shuffledPerkModels)
        {
            perksPanel.FinishLotteryAnimation(shuffledPerkModels);
        }

        private void OnDrawButtonClicked()
        {
            if (drawButtonClicked != null)
            {
                drawButtonClicked();
            }
        }

        private void OnEvolveButtonClicked()
        {
            if (evolveButtonClicked != null)
            {
                // Gives listeners the rods panel's GetRodSlotPrefabForLevel as a Func<int,
                // RodSlotElement>, which matches the slot prefab the evolve window's Model
                // expects.
                evolveButtonClicked(rodsPanel.GetRodSlotPrefabForLevel);
            }
        }

        private void OnRodSelected(RodModel rod)
        {
            if (rodSelected != null)
            {
                rodSelected(rod);
            }
        }

        private void OnTabLevelSelected(int level)
        {
            if (tabLevelSelected != null)
            {
                tabLevelSelected(level);
            }
        }

        private void OnEquipButtonClicked()
        {
            if (equipButtonClicked != null)
            {
                equipButtonClicked();
            }
        }

        /// <summary>
        /// The Button argument is dropped; listeners only learn that the previous button was
        /// pressed.
        /// </summary>
        private void OnPreviousFisheryButtonClicked(Button b)
        {
            if (previousFisheryButtonClicked != null)
            {
                previousFisheryButtonClicked();
            }
        }

        private void OnNextFisheryButtonClicked(Button b)
        {
            if (nextFisheryButtonClicked != null)
            {
                nextFisheryButtonClicked();
            }
        }

        private void OnShuffleButtonClicked(ExtendedGearShuffleContentModel shuffleModel)
        {
            if (shuffleButtonClicked != null)
            {
                shuffleButtonClicked(shuffleModel);
            }
        }

        private void OnExtendedGearUpgradeButtonClicked()
        {
            if (extendedGearUpgradeButtonClicked != null)
            {
                extendedGearUpgradeButtonClicked();
            }
        }

        /// <summary>
        /// Handled here: the info button only shows the tooltip and raises no event.
        /// </summary>
        private void OnInfoButtonClicked()
        {
            infoTooltip.Show();
        }
    }
}

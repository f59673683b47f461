/*
 * Popup for drawing a new gear perk into a slot and confirming it. Setup loads the slot's current
 * perk, the other perks for the lottery, and the shuffle buttons. A shuffle click is raised as an
 * event. StartLotteryAnimation locks the shuffle buttons, and FinishLotteryAnimation ends with a
 * perk flying into the target slot, which unlocks them again. When the slot had no perk, the drawn
 * perk is shown in the old perk's element and the old perk area is hidden.
 */
using Assets.Code.Controllers;
using Assets.Code.Enums;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Content.Item.Gear;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Assets.Code.View.Elements;
using Assets.Code.View.Elements.Animated;
using Assets.Code.View.Panels;
using Dallato;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Code.View.Windows
{
    public class GearWindowConfirmPopup : Window, ISetupable<GearWindowConfirmPopup.Model>
    {
        /// <summary>
        /// Input for the public Setup: the slot being changed and the perks shown in the lottery.
        /// </summary>
        public class Model
        {
            public GearPerkSlotModel SlotModel;
            public List<BasePerkModel> OtherSlots;
        }

        /// <summary>
        /// A drawn perk plus the world position it starts its fly-in animation from.
        /// </summary>
        public class ChoosenPerkModel
        {
            public ChoosenPerkModel(ShuffledPerkModel perkModel, Vector3 perkPosition)
            {
                PerkModel = perkModel;
                PerkPosition = perkPosition;
            }

            public ShuffledPerkModel PerkModel { get; private set; }

            public Vector3 PerkPosition { get; private set; }
        }

        public event Action<ShuffledPerkModel> confirm;
        public event Action cancel;
        public event Action<GearShuffleContentModel> shuffle;

        [SerializeField]
        private ButtonInjector newPerkButton;
        [SerializeField]
        private ButtonInjector oldPerkButton;
        [SerializeField]
        private GearPerkSlotElementInjector oldPerk;
        [SerializeField]
        private GearPerkSlotElementInjector newPerk;
        [SerializeField]
        private PerkShuffleButtonsPanel shuffleButtons;
        [SerializeField]
        private GearPerkLotteryElement lottery;
        [SerializeField]
        private ElementVisibilityStateSwitch oldPerkDrawnStateSwitch;
        [SerializeField]
        private ToggleStateSwitch perkToConfirmStateSwitch;
        [SerializeField]
        private PackLayout perksToChooseLayout;
        [SerializeField]
        private SelectMultiplePerkPanel multiplePerkPanel;
        [SerializeField]
        private ElementVisibilityStateSwitch selectMultiplePerkPanelVisibility;
        [SerializeField]
        private float perkAnimationTime = 1f;
        [SerializeField]
        private AnimationCurve perkAnimationDynamic = AnimationCurve.Linear(0, 0, 1, 1);
        /// <summary>
        /// Depth in the animated perk's local space; it is negated and converted to world space,
        /// then added to both the start and end positions.
        /// </summary>
        [SerializeField]
        private float animatedPerkZOffset = -1000;
        [SerializeField]
        private GearPerkSlotElementInjector animatedPerk;

        /// <summary>
        /// True when the slot had no perk at the last Setup. It decides which element receives the
        /// drawn perk and what the old perk button does.
        /// </summary>
        private bool firstPerkDraw;
        private ShuffledPerkModel shuffledPerkModel;
        private float startLotteryAnimationTime;
        private Model model;

        internal void StartLotteryAnimation()
        {
            shuffleButtons.Lock();
            lottery.StartAnimation();
        }

        internal void FinishLotteryAnimation(IList<ShuffledPerkModel> shuffledPerkModels)
        {
            // Exactly one result animates straight into the slot. Any other count, including zero,
            // stops the lottery and lets the player pick from the panel.
            if (shuffledPerkModels.Count == 1)
            {
                lottery.FinishAnimation(shuffledPerkModels[0], (perkModel) =>
                {
                    ShowMoveToSlotAnimation(perkModel.PerkPosition, perkModel.PerkModel);
                });
            }
            else
            {
                lottery.StopAnimation(() =>
                {
                    selectMultiplePerkPanelVisibility.Visible = true;
                    multiplePerkPanel.Setup(shuffledPerkModels);
                });
            }
        }

        private void OnPerkFromMultipleSelected(ChoosenPerkModel shuffledPerkModel)
        {
            selectMultiplePerkPanelVisibility.Visible = false;
            ShowMoveToSlotAnimation(shuffledPerkModel.PerkPosition, shuffledPerkModel.PerkModel);
        }

        private void ShowMoveToSlotAnimation(Vector3 targetPosition, ShuffledPerkModel shuffledPerkModel)
        {
            // Input stays blocked for the whole flight and is unlocked only in the completion
            // callback.
            Root.GetInstance().BlockInput();
            StartMoveToSlotAnimation(targetPosition, shuffledPerkModel, () =>
            {
                Setup(shuffledPerkModel);
                Root.GetInstance().UnlockInput();
            });
        }

        private void StartMoveToSlotAnimation(Vector3 targetPosition, ShuffledPerkModel shuffledPerkModel, Action callback)
        {
            // Example: with animatedPerkZOffset of -1000, the local vector is (0,0,1000), which
            // TransformVector rotates and scales into world space.
            Vector3 perkZOffset =
                animatedPerk.gameObject.transform.TransformVector(new Vector3(0, 0, -(animatedPerkZOffset)));
            animatedPerk.gameObject.transform.position = targetPosition + perkZOffset;
            // The local z is then set to -100, while x and y keep the placed position.
            animatedPerk.gameObject.transform.localPosition =
                new Vector3(animatedPerk.gameObject.transform.localPosition.x,
                    animatedPerk.gameObject.transform.localPosition.y, -100);
            animatedPerk.Component.Setup(shuffledPerkModel);

            // Tweens to the target slot's position plus the same offset over perkAnimationTime,
            // eased by perkAnimationDynamic. When it finishes, the animated copy is hidden and the
            // callback runs.
            TweenManager.Main.Add(animatedPerk.gameObject, delegate ()
            {
                animatedPerk.gameObject.SetActive(false);
                callback();
            }, new PositionTween(TweenPositionMode.DallatoGlobal, NewPerkSlot.gameObject.transform.position + perkZOffset, perkAnimationTime, true, perkAnimationDynamic.Evaluate));

            animatedPerk.gameObject.SetActive(true);
        }

        protected override void Awake()
        {
            base.Awake();
            newPerkButton.clicked += OnNewPerkButtonClicked;
            oldPerkButton.clicked += OnOldPerkButtonClicked;
            shuffleButtons.shuffle += OnShuffle;
            multiplePerkPanel.perkSelected += OnPerkFromMultipleSelected;
        }

        public void Setup(Model model)
        {
            this.model = model;
            firstPerkDraw = !model.SlotModel.PerkModel.HasPerk;
            // Passes the stored shuffledPerkModel, which holds the last drawn perk, or null if
            // none has been drawn yet.
            newPerk.Component.Setup(shuffledPerkModel);

            SetupOldPerk(model.SlotModel.PerkModel);
            SetupOtherModels(model.OtherSlots);
            SetupStateSwitch();
            SetupShuffleButtons(model.SlotModel);
        }

        /// <summary>
        /// Runs when a drawn perk lands: it shows the confirm state, re-enables shuffling and
        /// stores the perk for the confirm event.
        /// </summary>
        private void Setup(ShuffledPerkModel shuffledPerkModel)
        {
            perkToConfirmStateSwitch.Switch(true);
            shuffleButtons.Unlock();
            this.shuffledPerkModel = shuffledPerkModel;
            NewPerkSlot.Setup(shuffledPerkModel);
        }

        private GearPerkSlotElement NewPerkSlot
        {
            // On a first draw, the old perk element becomes the target, because the slot has no
            // old perk to compare against.
            get { return firstPerkDraw ? oldPerk.Component : newPerk.Component; }
        }

        private void SetupStateSwitch()
        {
            // The old perk area is hidden on a first draw, and the layout is revalidated after the
            // visibility change.
            oldPerkDrawnStateSwitch.Visible = !firstPerkDraw;
            perksToChooseLayout.Revalidate();
        }

        private void SetupShuffleButtons(GearPerkSlotModel model)
        {
            shuffleButtons.Setup(model);
        }

        private void SetupOtherModels(List<BasePerkModel> otherModels)
        {
            lottery.Setup(otherModels);
        }

        private void OnNewPerkButtonClicked()
        {
            if (confirm != null)
                confirm(shuffledPerkModel);
        }

        private void SetupOldPerk(BasePerkModel perk)
        {
            oldPerk.Component.Setup(perk);
        }

        private void OnOldPerkButtonClicked()
        {
            // On a first draw, this button confirms, because the old perk element is showing the
            // drawn perk. If the slot's perk exists and equals the drawn one, the window closes
            // first, and confirm is raised in both cases. Otherwise the button raises cancel.
            if (firstPerkDraw)
            {
                if (model.SlotModel.PerkModel.HasPerk && model.SlotModel.PerkModel.EqualValues(shuffledPerkModel))
                {
                    OnCloseButtonClicked();
                }

                OnNewPerkButtonClicked();
            }
            else if (cancel != null)
                cancel();
        }

        private void OnShuffle(GearShuffleContentModel shuffleModel)
        {
            if (shuffle != null)
                shuffle(shuffleModel);
        }
    }
}

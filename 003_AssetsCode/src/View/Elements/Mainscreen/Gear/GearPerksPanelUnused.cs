/*
 * Runs the perk-shuffle panel of an extended gear. SetupPanel fills the slot list and the
 * confirm-view slot list and seeds the lottery with 30 random perks for its animation. After
 * StartLotteryAnimation, FinishLotteryAnimation either lands on a single result or stops and opens
 * the multiple-perk chooser, and both paths end in SetupConfirmView. In the confirm view the new
 * perk is dropped onto a slot, onSlotChosen reports the shuffle result and slot index, and the
 * perk tweens onto the slot before the confirm view closes.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.Buttons;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Content.Item.ExtendedGear;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Assets.Code.View.Elements.Mainscreen.Animated;
using Assets.Code.View.Panels;
using Assets.Code.View.TabbedPanels;
using Assets.Code.View.Windows;
using Dallato;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Gear
{
    public class GearPerksPanelUnused : SimpleTabbedWindowPanel<GearPerksPanelUnused.Model>
    {
        public class Model
        {
            public ExtendedGearModel ExtendedGear;
        }

        /// <summary>
        /// Raised with the shuffled perk shown in the confirm view and the index of the slot it was
        /// dropped on, counted within confirmPerkVirtualGroup.
        /// </summary>
        public OrderedDelegate<ShuffledPerkModel, int> onSlotChosen = new OrderedDelegate<ShuffledPerkModel, int>();

        [SerializeField]
        private VirtualElementGroup perksVirtualGroup;
        [SerializeField]
        private VirtualElementGroup confirmPerkVirtualGroup;
        [SerializeField]
        private GearWindowPerkSlotElement elementPrefab;
        [SerializeField]
        private GameObject confirmView;
        [SerializeField]
        private ButtonInjector leaveConfirmViewButton;

        [SerializeField]
        private GearWindowPerkSlotElementInjector newPerk;

        [SerializeField]
        private SelectMultiplePerkPanel multiplePerkPanel;
        [SerializeField]
        private ElementVisibilityStateSwitch selectMultiplePerkPanelVisibility;

        [SerializeField]
        private ExtendedGearPerkLotteryElement lottery;

        private ShuffledPerkModel currentShuffleModel;

        private Vector3 initNewPerkPosition;

        private static readonly int RANDOM_MODEL_COUNT = 30;

        private static readonly float PERK_ANIMATION_TIME = 0.5f;
        /// <summary>
        /// Rises linearly from 0 to 1 over the 0.5-second tween, so the perk moves at constant
        /// speed. Its Evaluate method is passed as the tween's easing function.
        /// </summary>
        private static readonly AnimationCurve PERK_ANIMATION_CURVE = AnimationCurve.Linear(0, 0, PERK_ANIMATION_TIME, 1);

        private void Awake()
        {
            leaveConfirmViewButton.Component.clicked += OnLeaveConfirmView;
            multiplePerkPanel.perkSelected += OnPerkFromMultipleSelected;
            newPerk.GetComponent<GearWindowDraggableElement>().onElementChosen += OnElementChosen;

            // World position taken at Awake. SetupConfirmView puts the new perk back here each
            // time, undoing the tween from the previous choice.
            initNewPerkPosition = newPerk.transform.position;
        }

        protected override void SetupPanel(Model model)
        {
            SetupVirtualGroup(perksVirtualGroup, model.ExtendedGear.PerkSlots);
            SetupVirtualGroup(confirmPerkVirtualGroup, model.ExtendedGear.UnlockedPerkSlots);

            lottery.Setup(RandomPerks(model.ExtendedGear.PerksShuffle));
        }

        private void SetupVirtualGroup(VirtualElementGroup virtualGroup, List<ExtendedGearPerkSlotModel> perkSlots)
        {
            // Clears the elements list directly, then adds one slot element per model and notifies
            // the group so it rebuilds.
            virtualGroup.elements.Clear();
            virtualGroup.AddWithSetupable(elementPrefab, perkSlots);
            virtualGroup.NotifyElementListChanged();
        }

        private void OnElementChosen(GearWindowPerkSlotElement element)
        {
            // Finds the dropped-on slot in confirmPerkVirtualGroup by comparing GameObjects and
            // takes its Index.
            int index = confirmPerkVirtualGroup.FindVirtualElement(e =>
                e.gameObject == element.gameObject
            ).Index;

            // Listeners hear of the choice before the move starts. The confirm view closes only
            // when the tween completes, through the CloseConfirmView callback.
            onSlotChosen.Invoke(currentShuffleModel, index);
            StartMoveToElement(element);
        }

        private void StartMoveToElement(GearWindowPerkSlotElement element)
        {
            Vector3 position = element.gameObject.transform.position;
            // Keeps the perk's own z so that only x and y travel toward the slot.
            position.z = newPerk.transform.position.z;

            TweenManager.Main.Add(newPerk.gameObject, CloseConfirmView,
                new PositionTween(TweenPositionMode.DallatoGlobal, position, PERK_ANIMATION_TIME, true, PERK_ANIMATION_CURVE.Evaluate)
            );
        }

        public void StartLotteryAnimation()
        {
            // Closes any open confirm view first, so the slot list is visible again while the
            // lottery runs.
            CloseConfirmView();
            lottery.StartAnimation();
        }

        public void FinishLotteryAnimation(IList<ShuffledPerkModel> shuffledPerkModels)
        {
            // A single result goes straight to the confirm view once the lottery lands on it. With
            // several results, or an empty list, the lottery stops and the chooser panel is shown,
            // and SetupConfirmView then waits for the pick in OnPerkFromMultipleSelected.
            if (shuffledPerkModels.Count == 1)
                lottery.FinishAnimation(shuffledPerkModels[0], (newPerkModel) => SetupConfirmView(newPerkModel.PerkModel));
            else
                lottery.StopAnimation(() =>
                {
                    selectMultiplePerkPanelVisibility.Visible = true;
                    multiplePerkPanel.Setup(shuffledPerkModels);
                });
        }

        private void OnPerkFromMultipleSelected(ShuffledPerkModel perkModel, Vector3 position)
        {
            selectMultiplePerkPanelVisibility.Visible = false;
            SetupConfirmView(perkModel);
        }

        public void SetupConfirmView(ShuffledPerkModel newPerkModel)
        {
            // Stores the model so OnElementChosen can pass it to onSlotChosen. The slot list is
            // hidden while the confirm view is shown.
            currentShuffleModel = newPerkModel;
            confirmView.SetActive(true);

            newPerk.Component.SetupWithBaseModel(newPerkModel);
            newPerk.transform.position = initNewPerkPosition;
            perksVirtualGroup.gameObject.SetActive(false);
        }

        private void OnLeaveConfirmView(Button b)
        {
            CloseConfirmView();
        }

        private void CloseConfirmView()
        {
            confirmView.SetActive(false);
            perksVirtualGroup.gameObject.SetActive(true);
        }

        private List<BasePerkModel> RandomPerks(PerksShuffleContentModel perksShuffle)
        {
            // Draws RANDOM_MODEL_COUNT (30) perks one by one, and nothing here prevents repeats.
            // The list only feeds the lottery's animation; the result shown comes from
            // FinishLotteryAnimation.
            var models = new List<BasePerkModel>(RANDOM_MODEL_COUNT);

            for (int i = 0; i < RANDOM_MODEL_COUNT; i++)
                models.Add(BasePerkModel.Random(perksShuffle.RandomPerk()));

            return models;
        }
    }

}

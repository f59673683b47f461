/*
 * Drives the duel main screen. It shows lure cards, buff slots, a fuse button, and start-fishing
 * and leave buttons, and passes their clicks outward through public OrderedDelegate events instead
 * of acting on them itself. Awake wires the child elements to those events once and creates the
 * shared duel window. Setup must run before the fuse button, the leave timer or the OnEnable
 * refresh can read the stored Model. Two layouts exist side by side, chosen by
 * LiveContent.Settings.UseNewMainscreen, and both sets of buttons and buff slots raise the same
 * events. The equipped lure is held in a property that moves the update subscription from the old
 * lure to the new one, so the fuse button follows upgrade changes.
 */
using Assets.Code.Model.Item;
using Assets.Code.Enums;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.Tweens;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Duels;
using Assets.Code.Model.Duels;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Assets.Code.View.Elements.Mainscreen.Duel;
using Dallato;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Assets.Code.View.Elements.Buffs;
using Assets.Code.View.Elements.Duel;

namespace Assets.Code.View.Windows
{
    public class DuelMainscreenWindow : Window, ISetupable<DuelMainscreenWindow.Model>
    {
		/// <summary>
		/// Input for Setup. The window keeps this instance and writes EquippedLure back into it
		/// when NotifyEquippedLureChanged runs.
		/// </summary>
		public class Model
		{
			public DuelModel Duel;
			public List<LureModel> Lures;
			public List<BuffModel> BuffModels;
			public LureModel EquippedLure;
			public EquipmentModel Equipment;
		}

		/// <summary>
		/// Outgoing events that other code subscribes to. The window raises them from its child
		/// elements and does not carry out the actions itself.
		/// </summary>
		public OrderedDelegate leaveClicked = new OrderedDelegate();
		public OrderedDelegate<LureModel> lureSelected = new OrderedDelegate<LureModel>();
		public OrderedDelegate onStartFishing = new OrderedDelegate();
		public OrderedDelegate<DuelChatItemContentModel> chatItemClicked = new OrderedDelegate<DuelChatItemContentModel>();
		public OrderedDelegate<BuffModel> buffBought = new OrderedDelegate<BuffModel>();
		public OrderedDelegate<BuffModel> buffEquipped = new OrderedDelegate<BuffModel>();
		public OrderedDelegate<BuffModel> buffUnequipped = new OrderedDelegate<BuffModel>();
		public OrderedDelegate howToPlayClicked = new OrderedDelegate();
		public OrderedDelegate experienceAnimationFinished = new OrderedDelegate();

		[SerializeField] private ButtonInjector leaveButton;
		[SerializeField] private ElementVisibilityStateSwitch leaveStateSwitch;
		[SerializeField] private DuelMainscreenLuresElement lureCards;
		[SerializeField] private DuelBuffSlotElementInjector[] buffInjectors;
		[SerializeField] private PackLayout buffPackLayout;
		[SerializeField] private ButtonInjector startFishingButton;
		[SerializeField] private PriceButtonInjector fuseButton;
		[SerializeField] private ContestMainscreenFuseButtonStateSwitch fuseStateSwitch;
		[SerializeField] private AdvancedAnimator levelUpAnimation;
		[SerializeField] private Button howToPlayButton;
		[SerializeField] private HandElementInjector fuseHand;
		[SerializeField] private ElementVisibilityStateSwitch changeCardTooltipStateSwitch;
		[SerializeField] private LockitTextContent changeCardTooltipText;

		/// <summary>
		/// Elements of the second layout, which is used when LiveContent.Settings.UseNewMainscreen
		/// is true. Awake switches these toggles with that flag.
		/// </summary>
		[SerializeField] private ToggleStateSwitch[] newMainscreenStateSwitches;
		[SerializeField] private DuelBuffSlotElement[] newMainscreenBuffs;
		[SerializeField] private PackLayout newMainscreenBuffPackLayout;
		[SerializeField] private Button newMainscreenStateFishingButton;
		[SerializeField] private Button newMainscreenHowToPlayButton;

		/// <summary>
		/// Id of the pending Timer task that reveals the leave button, or -1 when none is
		/// scheduled. Every path that ends or replaces the task sets it back to -1.
		/// </summary>
		private int timerTaskShowBtnQuitDuel = -1;
		private Model model;

		private LureModel _equippedLureModel;
		/// <summary>
		/// The setter unsubscribes SetupFuseButton from the previous lure's update before
		/// subscribing to the new one, so only one lure drives the fuse button at a time. Assigning
		/// null, as OnDestroy does, drops the last subscription.
		/// </summary>
		private LureModel EquippedLureModel
		{
			get { return _equippedLureModel; }
			set
            {
                if (_equippedLureModel != null)
                {
					_equippedLureModel.update -= SetupFuseButton;
                }

				_equippedLureModel = value;

				if (_equippedLureModel != null)
                {
					_equippedLureModel.update += SetupFuseButton;
                }
			}
		}

		protected override void Awake()
		{
			base.Awake();
			leaveButton.Component.clicked += leaveClicked;
			lureCards.lureSelected += OnLureSelected;
			startFishingButton.Component.clicked += onStartFishing;
			// The fishing buttons of both layouts feed the same event, so subscribers need not
			// know which layout is active.
			newMainscreenStateFishingButton.clicked += onStartFishing;

			foreach (DuelBuffSlotElementInjector injector in buffInjectors)
			{
				injector.Component.buffBought += buffBought;
				injector.Component.buffEquipped += buffEquipped;
				injector.Component.buffUnequipped += buffUnequipped;
			}

			foreach (var bufff in newMainscreenBuffs)
            {
				bufff.buffBought += buffBought;
				bufff.buffEquipped += buffEquipped;
				bufff.buffUnequipped += buffUnequipped;
			}

			// The lambda reads model when clicked, not when wired, so it uses whichever lure Setup
			// or NotifyEquippedLureChanged stored last.
			fuseButton.clicked += () => OnLureInfo(model.EquippedLure);
			howToPlayButton.clicked += howToPlayClicked;
			newMainscreenHowToPlayButton.clicked += howToPlayClicked;

			// SetupBuffs and SetHowToPlayButtonEnabled read the same flag, so they match the
			// layout picked here.
			newMainscreenStateSwitches.ForEach(s => s.Switch(LiveContent.Settings.UseNewMainscreen));

			// The shared window is created here and destroyed in OnDestroy.
			Window.CreateSharedWindow<DuelSharedWindow>();
		}

		private DuelSharedWindow sharedWindow
		{
			get
			{
				// Each read goes through GetSharedWindow and passes Attach and Detach, which add
				// and remove the chat-click forwarding.
				return GetSharedWindow<DuelSharedWindow>(Attach, Detach);
			}
		}

		public void Setup(Model model)
		{
			this.model = model;

			lureCards.Setup(model.Lures, model.EquippedLure);

			SetupBuffs(model.BuffModels, model.Equipment);

			// This is set after the lure cards so the fuse subscription moves to the new equipped
			// lure. SetupFuseButton is then called directly because the subscription only reacts
			// to later updates.
			EquippedLureModel = model.EquippedLure;
			SetupFuseButton();
			sharedWindow.Setup(model.Duel);

			// Runs last because it reads the duel settings and LifeTime from the stored model.
			SetupTimerShowButtonQuitDuel();
		}

		public void OnFinishDuel()
		{
			sharedWindow.OnDuelFinished();
		}

		protected override void OnDestroy()
		{
			base.OnDestroy();
			EquippedLureModel = null;
			DisposeTimerShowButtonQuitDuel();
			DestroySharedWindow<DuelSharedWindow>();
		}

		private void DisposeTimerShowButtonQuitDuel()
		{
			// -1 means nothing is pending, so a second call removes nothing.
			if (timerTaskShowBtnQuitDuel == -1)
				return;

			Timer.RemoveTask(timerTaskShowBtnQuitDuel);
			timerTaskShowBtnQuitDuel = -1;
		}

		private void SetupTimerShowButtonQuitDuel()
		{
			// The leave button starts hidden on every Setup, and any earlier pending reveal is
			// cancelled before a new one is scheduled.
			leaveStateSwitch.SwitchImmediately(ElementVisibilityStateSwitch.State.HIDDEN);
			DisposeTimerShowButtonQuitDuel();

			// A zero or negative setting keeps the button hidden for the whole duel.
			if (model.Duel.Settings.SecondsToDisplayButtonQuitDuel <= 0)
				return;

			// The reveal comes that many units before LifeTime runs out. For example, a LifeTime
			// of 60 and a setting of 15 give a delay of 45.
			var delay = model.Duel.LifeTime - (int)model.Duel.Settings.SecondsToDisplayButtonQuitDuel;
			timerTaskShowBtnQuitDuel = Timer.AddTask(OnShowButtonQuitDuel, delay);
		}

		private void OnShowButtonQuitDuel()
		{
			leaveStateSwitch.Switch(ElementVisibilityStateSwitch.State.VISIBLE);
			// The task has fired, so the id is cleared and DisposeTimerShowButtonQuitDuel will not
			// try to remove a finished task.
			timerTaskShowBtnQuitDuel = -1;
		}

		public void SetHowToPlayButtonEnabled(bool isEnabled)
		{
			// Only the button of the active layout can be shown, and only when isEnabled is true.
			howToPlayButton.gameObject.SetActive(isEnabled && !LiveContent.Settings.UseNewMainscreen);
			newMainscreenHowToPlayButton.gameObject.SetActive(isEnabled && LiveContent.Settings.UseNewMainscreen);
		}

		private void SetupBuffs(IEnumerable<BuffModel> buffModels, EquipmentModel equipment)
		{
			// Buff models go onto either the new layout's slots or the old layout's injectors,
			// each with its own pack layout. The other set is left as it is.
			if(LiveContent.Settings.UseNewMainscreen)
            {
				Helper.SetupElementsWithModelsNoSetupable(newMainscreenBuffs, buffModels, (b, m) => b.Setup(m, equipment), newMainscreenBuffPackLayout);
				return;
			}

			Helper.SetupElementsWithModelsNoSetupable(
				buffInjectors, buffModels, (b, m) => b.Component.Setup(m, equipment), buffPackLayout);
		}

		public void BlockCardInput(bool block)
		{
			lureCards.BlockInput(block);
		}

		public void NotifyEquippedLureChanged(LureModel lureModel)
		{
			EquippedLureModel = lureModel;
			// Written back into the stored model because SetupFuseButton and the fuse click read
			// model.EquippedLure.
			model.EquippedLure = lureModel;
			lureCards.AnimateLureChanged(lureModel);
			SetupFuseButton();
		}

		private void SetupFuseButton()
		{
			// The button shows the next upgrade's default price. Any status other than UPGRADEABLE
			// turns the button off.
			if (model.EquippedLure.UpgradeableStatus == UpgradeableStatus.UPGRADEABLE)
			{
				fuseStateSwitch.Switch(ContestMainscreenFuseButtonStateSwitch.State.ON);
				fuseButton.Setup(model.EquippedLure.NextUpgrade.UpgradePrice.DefaultPrice);
				return;
			}
			fuseStateSwitch.Switch(ContestMainscreenFuseButtonStateSwitch.State.OFF);
		}

		private void OnLureSelected(LureModel lureModel)
		{
			Sound.PlaySoundEffect(SoundName.LURE_USE);
			lureSelected.Invoke(lureModel);
		}

		protected override void OnEnable()
		{
			base.OnEnable();
			if (model == null)
				return;
			// On re-enable, the equipped lure is found again by IsEquipped instead of taken from
			// model.EquippedLure. If no lure is flagged, Find returns null, which also clears the
			// update subscription.
			EquippedLureModel = model.Lures.Find(l => l.IsEquipped);
			lureCards.Setup(model.Lures, EquippedLureModel);
		}

		public void AnimateLevelUp(ExpAnimationContentModel animationModel)
		{
			Hashtable options = new Hashtable()
			{
				{ "options", animationModel },
			};
			levelUpAnimation.Run(new AdvancedAnimator.RunOptions()
			{
				Parameters = options
			});

			// The shared window reloads after StartMoveTime times StarsCount. For example, 0.3
			// with 4 stars gives 1.2.
			Timer.AddTask(sharedWindow.ReloadModel, animationModel.StartMoveTime * animationModel.StarsCount);
			// experienceAnimationFinished fires after a fixed one-second wait tween on this
			// object, whatever the length of the level-up animation.
			TweenManager.Main.Add(gameObject, experienceAnimationFinished.Invoke, new WaitTween(1F));
		}

		public void ShowFuseHand()
		{
			// The tapping hand appears only when at least two lures are available to switch
			// between.
			var avaliableLures = model.Lures.Count(l => l.IsAvailable);
			if (avaliableLures <= 1)
				return;
			fuseHand.gameObject.SetActive(true);
			fuseHand.Component.SetVisible(true);
			fuseHand.Component.StartTaping();
		}

		public void HideFuseHand()
		{
			fuseHand.gameObject.SetActive(false);
			fuseHand.Component.SetVisible(false);
		}

		public void SetupStartFishingButton(bool isEnabled, string message)
		{
			startFishingButton.Component.SetEnabled(isEnabled);
			newMainscreenStateFishingButton.SetEnabled(isEnabled);

			// The tooltip carrying message is visible exactly when fishing is disabled.
			changeCardTooltipStateSwitch.Visible = !isEnabled;
			changeCardTooltipText.Text = message;
		}

		/// <summary>
		/// Attach and Detach pass the shared window's chat clicks on to chatItemClicked.
		/// </summary>
		private void Attach(DuelSharedWindow window)
        {
			window.chatClicked += chatItemClicked;
		}

		private void Detach(DuelSharedWindow window)
        {
			window.chatClicked -= chatItemClicked;
		}
	}
}

/*
 * Runs the contest main screen: Setup stores a Model, and DoSetup builds the child elements only
 * once both the model and the shared elements exist, so whichever of Setup or
 * OnSharedElementsFirstInitialized happens last does the work. Clicks and selections from child
 * components are passed outward through events and delegate fields, and nothing happens when no
 * handler is attached. The equipped lure is held in a property that moves its update subscription
 * onto SetupFuseButton, which keeps the fuse button in step with the lure's upgrade status. A
 * timer task shows the quit button shortly before the duel ends, and that task is cancelled on
 * re-setup and on destroy.
 */
using Assets.Code.View.Elements.Duel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Gui.Tweens;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Duels;
using Assets.Code.Model.Duels;
using Assets.Code.Model.Item;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Assets.Code.View.Elements;
using Assets.Code.View.Elements.Mainscreen;
using Assets.Code.View.Tutorial;
using Dallato;
using Dallato.Input.Events;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	public class ContestMainscreenWindow : Window, ISetupable<ContestMainscreenWindow.Model>
	{
		public class Model
		{
			public DuelModel Duel;
			public List<LureModel> Lures;
			public List<BuffModel> BuffModels;
			public int LifeTime;
			public LureModel EquipedLure;
			public EquipmentModel Equipment;
			public GameObjectModel BoosterCount;
			public IEnumerable<ExtendedGearModel> ExtendedGears;
		}

		public event Action leaveClicked;
		public event Action<LureModel> lureSelected;
		public event Action onStartFishing;
		/// <summary>
		/// These are plain delegate fields rather than events, so outside code can assign them
		/// directly as well as add handlers.
		/// </summary>
		public Action<BuffModel> buffBought;
		public Action<BuffModel> buffEquiped;
		public Action<BuffModel> buffUnequiped;
		public event Action<DuelChatItemContentModel> chatItemClicked;
		public Action<LureModel> fusion;
		public event Action howToPlayClicked;
		public event Action experienceAnimationFinished;
		
		private Model model;
		private LureModel _equipedLureModel;
		/// <summary>
		/// -1 means no pending task; any other value is the id returned by Timer.AddTask.
		/// </summary>
		private int timerTaskShowBtnQuitDuel = -1;

		private LureModel equipedLureModel
		{
			get
			{
				return _equipedLureModel;
			}
            
            // The old lure is unsubscribed before the new one is subscribed, so a replaced lure
            // stops calling SetupFuseButton; reassigning the same lure removes and re-adds it,
            // leaving exactly one subscription.
            set
            {
                if(_equipedLureModel != null)
                    _equipedLureModel.update -= SetupFuseButton;
                _equipedLureModel = value;
                if(_equipedLureModel != null)
                    _equipedLureModel.update += SetupFuseButton;
            }
        }

        [SerializeField] private SharedMenuElement playerElement;
		[SerializeField] private SharedMenuElement opponentElement;
		[SerializeField] private ButtonInjector leaveButton;
		[SerializeField] private ElementVisibilityStateSwitch leaveStateSwitch;
		[SerializeField] private ContestMainscreenLuresElement lureCards;
		[SerializeField] private ContestBuffSlotElementInjector[] buffInjectors;
		[SerializeField] private PackLayout buffPackLayout;
		[SerializeField] private SharedMenuElement timer;
		[SerializeField] private ButtonInjector startFishingButton;
		[SerializeField] private PriceButtonInjector fuseButton;
		[SerializeField] private ContestMainscreenFuseButtonStateSwitch fuseStateSwitch;
		[SerializeField] private EquipmentButtonInjector equipmentButton;
		[SerializeField] private ButtonInjector shopButton;
		[SerializeField] private AdvancedAnimator levelUpAnimation;
		[SerializeField] private GameObject waitForEndInTutorial;
		[SerializeField] private GameObject howToPlayButton;
		[SerializeField] private SharedMenuElement actionPanel;	
		[SerializeField] private SharedMenuElement chat;
		[SerializeField] private SharedMenuElement[] chatBubbles;
		[SerializeField] private HandElementInjector fuseHand;
		[SerializeField] private ElementVisibilityStateSwitch changeCardTooltipStateSwitch;
		[SerializeField] private LockitTextContent changeCardTooltipText;

		private void SetupTimerShowButtonQuitDuel()
		{
			// The button is hidden and any earlier task is removed first, so repeated setups never
			// stack tasks.
			leaveStateSwitch.SwitchImmediately( ElementVisibilityStateSwitch.State.HIDDEN );
			DisposeTimerShowButtonQuitDuel();

			if ( model.Duel.Settings.SecondsToDisplayButtonQuitDuel > 0 )
			{
				// The task fires this many seconds before the end, e.g. LifeTime 300 and
				// SecondsToDisplayButtonQuitDuel 60 give a delay of 240; a setting of 0 or less
				// leaves the button hidden.
				int startDelay = model.Duel.LifeTime - model.Duel.Settings.SecondsToDisplayButtonQuitDuel;
				timerTaskShowBtnQuitDuel = Timer.AddTask(OnShowButtonQuitDuel, startDelay, false);
			}
		}

		private void OnShowButtonQuitDuel()
		{
			leaveStateSwitch.Switch(ElementVisibilityStateSwitch.State.VISIBLE);
			// Cleared so a later dispose does not try to remove a task that has already run.
			timerTaskShowBtnQuitDuel = -1;
		}

		public void OnFinishDuel()
		{
			actionPanel.Get<OpponentActionPanel>().Reset();

			playerElement.Unsetup();
			opponentElement.Unsetup();
			timer.Unsetup();
			actionPanel.Unsetup();

			chat.Unsetup();
			chatBubbles.ForEach(c => c.Unsetup());
			chat.Unsetup();
		}

		private void DisposeTimerShowButtonQuitDuel()
		{
			if ( timerTaskShowBtnQuitDuel != -1 )
			{
				Timer.RemoveTask(timerTaskShowBtnQuitDuel);
				timerTaskShowBtnQuitDuel = -1;
			}
		}

		protected override void Awake()
		{
			base.Awake();

			// Subscriptions made here last for the window's lifetime and are not removed in
			// OnDestroy.
			leaveButton.Component.clicked += OnLeaveButtonClicked;
			lureCards.lureSelected += OnLureSelected;
			startFishingButton.Component.clicked += OnStartFishingClicked;

			foreach (var buffInjector in buffInjectors)
			{
				buffInjector.Component.buffBought += OnBuffBought;
				buffInjector.Component.buffEquiped += OnBuffEquiped;
				buffInjector.Component.buffUnequiped += OnBuffUnequiped;
			}
			
			fuseButton.clicked += OnFusionButtonClicked;

			howToPlayButton.GetGestureHandlers().tap.Add(OnHowToPlayClicked);
		}

		protected override void OnDestroy()
		{
			base.OnDestroy();
            // Uses the backing field directly and cancels the pending timer so neither callback
            // reaches a destroyed window.
            if(_equipedLureModel != null)
                _equipedLureModel.update -= SetupFuseButton;
			DisposeTimerShowButtonQuitDuel();
		}
		
		protected override void OnSharedElementsInitialized()
		{
			InitializeSharedElements();

			chat.Get<DuelChatPanelElement>().clicked += OnChatItemClicked;
		}

        protected override void OnSharedElementsReleased()
        {
            ReleaseSharedElements();
        }
        
        public void Setup(Model model)
		{
            this.model = model;
            
            DoSetup();
		}
        
        protected override void OnSharedElementsFirstInitialized()
        {
            base.OnSharedElementsFirstInitialized();
            
            DoSetup();
        }

		private void DoSetup()
		{
			// Either call can arrive first; the later one passes this check.
			if(model == null || SharedElementsAnyInitialized == false)
                return;

            playerElement.SetupFirstTime<ContestPlayerProfileElement>(e => e.Setup(model.Duel));

			opponentElement.SetupFirstTime<ContestPlayerProfileElement>(e => e.Setup(model.Duel));

			lureCards.Setup(model.Lures, model.EquipedLure);
			
			SetupBuffs(model.BuffModels, model.Equipment);

			timer.SetupFirstTime<ContestTimerElement>(t => t.Setup(model.Duel.EndTimestamp));
			timer.Get<ContestTimerElement>().Reset();

			// Assigning through the property hooks the lure's update before the initial fuse state
			// is set.
			equipedLureModel = model.EquipedLure;
			SetupFuseButton();

			// When opponent fish are hidden, the panel is deactivated instead of being set up.
			if ( model.Duel.Settings.ShowOpponentFish )
			{
				actionPanel.SetupFirstTime<OpponentActionPanel>(p => p.Setup(model.Duel) );
			}
			else
			{
				actionPanel.gameObject.SetActive(false);
			}
			
			// Chat appears only in non-tutorial duels with chat enabled; otherwise the panel and
			// every bubble are deactivated.
			if (model.Duel.Settings.ChatEnabled && !model.Duel.IsTutorialDuel)
			{
				chat.Get<DuelChatPanelElement>().Setup(model.Duel);
				chatBubbles.ForEach(c => c.Get<Elements.ChatBubbleElement>().Setup(model.Duel));
			}
			else
			{
				chat.gameObject.SetActive(false);
				chatBubbles.ForEach(c => c.gameObject.SetActive(false));
			}

			SetupTimerShowButtonQuitDuel();
		}

		public void WaitForFinish(Action action)
		{
			// Each wait component on that object registers the same action, so with several
			// components it can be registered more than once.
			TutorialWaitForConditionElement[] waitingElements = waitForEndInTutorial.GetComponents<TutorialWaitForConditionElement>();
			foreach (var waitingElement in waitingElements)
			{
				waitingElement.Register(action);
			}
		}
		public void SetHowToPlayButtonEnabled(bool enabled)
		{
			howToPlayButton.SetActive(enabled);
		}

		private void SetupBuffs(List<BuffModel> buffModels, EquipmentModel equipment)
		{	
			// Slots beyond the buff count are hidden and extra buffs beyond the slot count are
			// ignored, e.g. 4 slots and 2 buffs set up slots 0 and 1 and hide 2 and 3.
			for (int i = 0; i < buffInjectors.Length; i++)
			{
				buffInjectors[i].gameObject.SetActive(i < buffModels.Count);
				if(i < buffModels.Count)
					buffInjectors[i].Component.Setup(buffModels[i], equipment);
			}
            // Revalidated after the visibility changes so hidden slots drop out of the layout.
            buffPackLayout.Revalidate();
		}

		public void BlockCardInput(bool block)
		{
			lureCards.BlockInput(block);
		}

		public void NotifyEquipedLureChanged(LureModel lureModel)
		{
			equipedLureModel = lureModel;
			// The model is updated too, because SetupFuseButton reads model.EquipedLure rather
			// than the property.
			model.EquipedLure = lureModel;
			lureCards.AnimateLureChanged(lureModel);
			
			SetupFuseButton();
		}

		private void SetupFuseButton()
		{
			// The price comes from the next upgrade's default price and is applied only when the
			// lure is upgradeable.
			if (model.EquipedLure.UpgradeableStatus == UpgradeableStatus.UPGRADEABLE)
			{
				fuseStateSwitch.Switch(ContestMainscreenFuseButtonStateSwitch.State.ON);
				fuseButton.Setup(model.EquipedLure.NextUpgrade.UpgradePrice.DefaultPrice);
			}
			else
			{
				fuseStateSwitch.Switch(ContestMainscreenFuseButtonStateSwitch.State.OFF);
			}
		}

		private void OnLeaveButtonClicked(Button button)
		{
			if (leaveClicked != null)
				leaveClicked();
		}

		private void OnLureSelected(LureModel lureModel)
		{
			// The sound plays only when a handler is attached.
			if (lureSelected != null)
			{
				Sound.PlaySoundEffect(SoundName.LURE_USE, false);
				lureSelected(lureModel);
			}
		}

		private void OnStartFishingClicked(Button button)
		{
			if (onStartFishing != null)
				onStartFishing();
		}

		private void OnBuffBought(BuffModel buffModel)
		{
			if(buffBought != null)
				buffBought(buffModel);
		}

		private void OnBuffEquiped(BuffModel buffModel)
		{
			if(buffEquiped != null)
				buffEquiped(buffModel);
		}

		private void OnBuffUnequiped(BuffModel buffModel)
		{
			if(buffUnequiped != null)
				buffUnequiped(buffModel);
		}

		private void OnFusionButtonClicked()
		{
			// The fuse button opens lure info for the equipped lure rather than fusing directly.
			OnLureInfo(model.EquipedLure);
		}

		protected override void OnEnable()
		{
			base.OnEnable();

			if (model != null)
			{
				// On re-enable the equipped lure is taken from the first lure flagged IsEquipped;
				// model.EquipedLure is not changed here.
				equipedLureModel = model.Lures.Find(l => l.IsEquipped);
				lureCards.Setup(model.Lures, equipedLureModel);
			}
		}

		public void AnimateLevelUp(ExpAnimationContentModel model)
		{
			var parameters = new Hashtable();
			parameters["options"] = model;
			levelUpAnimation.Run(new AdvancedAnimator.RunOptions { Parameters = parameters });
			// The profile reload waits StartMoveTime times StarsCount, e.g. 0.5 and 3 stars give
			// 1.5, and is skipped if the element has not been created.
			Timer.AddTask(() => {
				if(playerElement.IsCreated)
					playerElement.Get<ContestPlayerProfileElement>().ReloadModel();
			}, model.StartMoveTime * model.StarsCount, false);
			// The finish event comes from a separate one-unit wait tween and does not depend on
			// the reload delay.
			TweenManager.Main.Add(gameObject, ExperienceAnimationFinished, new WaitTween(1));
		}

		private void ExperienceAnimationFinished()
		{
			if(experienceAnimationFinished != null)
				experienceAnimationFinished();
		}

		private bool OnHowToPlayClicked(TapInfo ti)
		{
			if ( howToPlayClicked != null )
			{
				howToPlayClicked();
			}

			// Returns true whether or not a handler is attached.
			return true;
		}

		private void OnChatItemClicked(DuelChatItemContentModel itemModel)
		{
			if (chatItemClicked != null)
			{
				chatItemClicked(itemModel);
			}
		}

		public void ShowFuseHand()
		{
			// The hand is shown only when more than one lure is available, e.g. 2 available show
			// it and 1 does nothing.
			if(model.Lures.Count(l => l.IsAvailable) > 1)
			{
				fuseHand.gameObject.SetActive(true);
				fuseHand.Component.SetVisible(true);
				fuseHand.Component.StartTaping();
			}
		}

		public void HideFuseHand()
		{
			fuseHand.gameObject.SetActive(false);
			fuseHand.Component.SetVisible(false);
		}

		public void SetupStartFishingButton(bool enabled, string message)
		{
			startFishingButton.Component.SetEnabled(enabled);
			// The tooltip is visible exactly when the button is disabled; the message text is set
			// in both cases.
			changeCardTooltipStateSwitch.Visible = !enabled;
			changeCardTooltipText.Text = message;
		}
	}
}

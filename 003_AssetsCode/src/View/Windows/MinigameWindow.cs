/*
 * Drives the fishing minigame screen. It shows a reel tension panel picked by reel type, line
 * tension and combo bars, and a fish HP widget placed over the fish. It also plays damage pop-ups,
 * tension warning animations with optional tutorial hints, a boss state and a sonar element. Setup
 * must run before Switch, SetTutorialFishing or SetEffects, because only SetupTensionPanel assigns
 * reelTensionPanel. Most setters do nothing while their panel (progressPanel or fishHpWidget) is
 * inactive, so the Hide methods also silence later updates. Input leaves through events: tension
 * changes are relayed from the active panel, and a blende click raises skipOutcomeClicked.
 * ReloadOnPop restores the visual state so the window can be shown again.
 */
using System;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Duels;
using Assets.Code.Model.Content.Setting;
using Assets.Code.Model.Duels;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Assets.Code.Utils.SerializableDictionaries;
using Assets.Code.View.Elements.Mainscreen;
using Assets.Code.View.Elements.Mainscreen.Minigame;
using Dallato;
using Dallato.Scrolls;
using UnityEngine;
using UnityEngine.UI;
using Dallato.Input.Events;

namespace Assets.Code.View.Windows
{
	public class MinigameWindow : Window
	{
		private static readonly int TENSION_TOO_LOW_HASH = Animator.StringToHash("line_tension_low");
		private static readonly int TENSION_TOO_HIGH_HASH = Animator.StringToHash("line_tension_high");
		private static readonly int SHOW_WARNING_TUTORIAL_BOOL_HASH = Animator.StringToHash("showWarningTutorial");
		private static readonly int EXHAUSTED = Animator.StringToHash("exhausted");
		private static readonly int TAKE_DAMAGE_TRIGGER = Animator.StringToHash("takeDamage");
		private static readonly int TAKE_FIRST_DAMAGE_TRIGGER = Animator.StringToHash("takeFirstDamage");

		[SerializeField] private ReelTensionPanelSerializableDictionary tensionPanels;
		[SerializeField] private ProgressBar lineTensionProgressBar;
		[SerializeField] private ProgressBar fishHpProgressBar;
		[SerializeField] private Widget fishHpWidget;
		[SerializeField] private TextContent fishHpAmount;
		[SerializeField] private TextContent takenDamageAmount;
		[SerializeField] private Widget comboMeterScopeFrame;
		[SerializeField] private ComboMultiplierElement comboMultiplier;
		[SerializeField] private ProgressBar comboMeterProgressBar;
		[SerializeField] private FixedWidget energyBarWidget;
		[SerializeField] private NewRecordComboInfo newRecordCombo;
		[SerializeField] private ComboLineTensionGradient comboLineTensionGradient;
		[SerializeField] private ComboGratificationMessage comboGratificationMessage;
		[SerializeField] private Transform progressPanel;
		[SerializeField] private Widget windowWidget;

		[SerializeField] private Animator minigameWindowAnimator;
		[SerializeField] private MinigameTutorialWarningStateSwitch warningTutorial;
		[SerializeField] private MinigameWindowStateSwitch minigameStateSwitch;
		[SerializeField] private ButtonInjector blende;
		[SerializeField] private BossFightMinigameAnimationStateSwitch bossStateSwitch;
		[SerializeField] private LockitTextContent congratulationText;
		[SerializeField] private Animator takeDamageAnimator;
		[SerializeField] private Widget exhaustedInfo;
		[SerializeField] private Widget borderEffect;
		[SerializeField] private SonarElementInjector sonarElementInjector;

		[SerializeField, Range(0, 1)] private float minFishHpScale = 0.5f;
		[SerializeField, Range(0, 1)] private float maxFishHpScale = 1f;
		
		private MinigameReelTensionPanel reelTensionPanel;

		private bool isWarningTutorial;

		/// <summary>
		/// Fetched through GetSharedWindow each time it is read, with Attach and Detach passed as
		/// the callbacks that hook and unhook chat forwarding; callers check it for null.
		/// </summary>
		private DuelSharedWindow sharedWindow => GetSharedWindow<DuelSharedWindow>(Attach, Detach);

		public event Action<float> reelTensionChanged;

		public event Action skipOutcomeClicked;

		/// <summary>
		/// Given to the shared duel window's chatClicked in Attach, so chat item clicks there reach
		/// whoever subscribes here.
		/// </summary>
		public OrderedDelegate<DuelChatItemContentModel> chatItemClicked = new OrderedDelegate<DuelChatItemContentModel>();

		/// <summary>
		/// Starts with an empty handler, so Invoke needs no null check.
		/// </summary>
		public event Action cancel = () => { };

		/// <summary>
		/// The tension panel and the window state switch always follow the state. When FIGHTING
		/// starts, the sonar plays its switch-off and is only deactivated in the completion
		/// callback. When FINISHED, the sonar is deactivated at once and the duel chat is shown.
		/// </summary>
		public void Switch(MinigameStatus state)
		{
			reelTensionPanel.SetupMinigameState(state);
			minigameStateSwitch.Switch(state);
			if (state == MinigameStatus.FIGHTING)
			{
				if (sonarElementInjector != null)
				{
					sonarElementInjector.Component.Switch(false, () => { sonarElementInjector.gameObject.SetActive(false); });
				}
			}
			if (state == MinigameStatus.FINISHED)
			{
				if (sonarElementInjector != null)
				{
					sonarElementInjector.gameObject.SetActive(false);
				}
				SetActiveChat(true);
				
			}
		}

		/// <summary>
		/// Stored so that SetEffects later drives the tutorial warning switch and animator only
		/// while this flag is true.
		/// </summary>
		public void SetTutorialFishing(bool isWarningTutorial)
		{
			this.isWarningTutorial = isWarningTutorial;
			reelTensionPanel.SetupTutorialFishing(isWarningTutorial);
		}

		private void InitSharedDuelWindow()
		{
			if (sharedWindow != null)
			{
				sharedWindow.Ping();
			}
		}

		/// <summary>
		/// Order matters: SetupTensionPanel comes first so reelTensionPanel exists for later calls.
		/// SetComboPlacement saves the combo frame's original volume before resizing it. The
		/// sonar's cancel button is shown only when the sonar ends up active and the strike is not
		/// critical.
		/// </summary>
		internal void Setup(ComboGratificationMessagesContentModel gratificationMessages,
			float comboPlacementSize,
			float comboPlacementCenter,
			DuelModel duelModel,
			float endDuelTimestamp,
			ReelTensionPanelType reelType,
			bool isInTutorial,
			string congratulationMessage,
			SonarModel sonarModel,
			bool criticalStrike)
		{
			SetupTensionPanel(reelType);
			InitSharedDuelWindow();
			SetComboPlacement(comboPlacementSize, comboPlacementCenter);
			comboGratificationMessage.Setup(gratificationMessages);
			congratulationText.Text = congratulationMessage;
			sonarElementInjector.Component.Setup(sonarModel);
			sonarElementInjector.Component.Switch(sonarModel.IsActive, true);
			if (sonarElementInjector.Component.IsActive() && !criticalStrike)
			{
				sonarElementInjector.Component.SetCancelButtonVisibility(true);
			}
		}

		/// <summary>
		/// Maps the fish's viewport point to window-local coordinates centred on the window. For
		/// example, viewport (0.75, 0.5) in a 1000-wide window gives x = 250, y = 0. Distance picks
		/// the scale between minFishHpScale and maxFishHpScale; Mathf.Lerp clamps it to 0..1, so
		/// 0.4 with the defaults gives 0.7.
		/// </summary>
		public void SetFishHpWidgetPosition(Vector3 worldPos, Camera fisheryCamera, float distance)
		{
			if (IsFishHpPanelActive)
			{
				Vector3 v = fisheryCamera.WorldToViewportPoint(worldPos);
				Vector3 p = new Vector3(
					(v.x - 0.5f) * windowWidget.Width,
					(v.y - 0.5f) * windowWidget.Height,
					fishHpWidget.transform.localPosition.z);
				fishHpWidget.SetLocalPosition(p);
				float scale = Mathf.Lerp(minFishHpScale, maxFishHpScale, distance);
				fishHpWidget.transform.localScale = new Vector3(scale, scale, 1);
			}
		}

		/// <summary>
		/// Deactivating this panel also turns SetLineTension, SetComboMultiplierState and
		/// ShowNewComboRecord into no-ops, since they check IsProgressPanelActive.
		/// </summary>
		public void HideUpperProgressBar()
		{
			progressPanel.gameObject.SetActive(false);
		}

		/// <summary>
		/// After this, every fish HP setter and TakeDamage are skipped, since they check
		/// IsFishHpPanelActive.
		/// </summary>
		public void HideFishHpProgressBar()
		{
			fishHpWidget.gameObject.SetActive(false);
		}

		/// <summary>
		/// Shows the skip blende; ReloadOnPop hides it again.
		/// </summary>
		public void EnableOutcomeSkipButton()
		{
			blende.gameObject.SetActive(true);
		}

		public void ShowExhausted()
		{
			minigameWindowAnimator.SetBool(EXHAUSTED, true);
		}

		public void HideReelPanel()
		{
			reelTensionPanel.gameObject.SetActive(false);
		}

		public void SetLineTension(float value)
		{
			if (IsProgressPanelActive)
			{
				lineTensionProgressBar.CurrentValue = value;
			}
		}

		/// <summary>
		/// Progress is floored before display, so 3.8 shows as 3. The gradient reads the line
		/// tension bar's current value, so it reflects the latest SetLineTension call.
		/// </summary>
		public void SetComboMultiplierState(int multiplier, float progress, float multiplierProgress, bool isInComboArea)
		{
			if (IsProgressPanelActive)
			{
				comboMultiplier.SetMultiplier(multiplier);
				comboMeterProgressBar.CurrentValue = Mathf.Floor(progress);
				comboLineTensionGradient.Setup(multiplierProgress, lineTensionProgressBar.CurrentValue, isInComboArea);
				energyBarWidget.ForceRevalidateHierarchy();
				comboGratificationMessage.SetMultiplier(multiplier);
			}
		}

		public void SetFishHpProgressBar(float value)
		{
			if (IsFishHpPanelActive)
			{
				fishHpProgressBar.CurrentValue = value;
			}
		}

		public void SetFishMaxHp(float value)
		{
			if (IsFishHpPanelActive)
			{
				fishHpProgressBar.MaxValue = value;
			}
		}

		/// <summary>
		/// Both values are truncated to int. A current HP of 12.7 shows "12 HP", and damage of 0.6
		/// becomes 0 and plays no animation.
		/// </summary>
		public void TakeDamage(float currentHp, float takenDamage, bool firstStrikeDamage)
		{
			if (IsFishHpPanelActive)
			{
				fishHpAmount.Text = ((int) currentHp) + " HP";

				int damage = (int) takenDamage;
				if (damage > 0)
				{
					AnimateTakenDamage(damage, firstStrikeDamage);
				}
			}
		}

		private void AnimateTakenDamage(int damage, bool firstStrikeDamage)
		{
			takenDamageAmount.Text = "-" + damage;
			// The first-strike hit uses its own trigger so it can animate differently from later
			// hits.
			takeDamageAnimator.SetTrigger(firstStrikeDamage ? TAKE_FIRST_DAMAGE_TRIGGER : TAKE_DAMAGE_TRIGGER);
		}

		/// <summary>
		/// Drives the window animator, the tension panel's warnings and, in the warning tutorial,
		/// the tutorial hint from the same two flags.
		/// </summary>
		public void SetEffects(bool showLineTooLooseEffects, bool showLineIsGoingToBreakEffects)
		{
			minigameWindowAnimator.SetBool(TENSION_TOO_LOW_HASH, showLineTooLooseEffects);
			minigameWindowAnimator.SetBool(TENSION_TOO_HIGH_HASH, showLineIsGoingToBreakEffects);
			reelTensionPanel.SetWarnings(showLineTooLooseEffects, showLineIsGoingToBreakEffects);
			SetupWarningTutorial(showLineTooLooseEffects, showLineIsGoingToBreakEffects);
		}

		private void SetupWarningTutorial(bool showLowWarning, bool showHighWarning)
		{
			if (isWarningTutorial)
			{
				warningTutorial.Switch(GetTutorialWarningState(showLowWarning, showHighWarning));
				SetupTutorialAnimator(SHOW_WARNING_TUTORIAL_BOOL_HASH, showLowWarning || showHighWarning);
			}
		}

		/// <summary>
		/// Low takes priority: if both flags are true, LOW_WARNING is returned. BASIC is returned
		/// when neither is set.
		/// </summary>
		private MinigameTutorialWarningStateSwitch.State GetTutorialWarningState(bool showLowWarning, bool showHighWarning)
		{
			if (showLowWarning)
			{
				return MinigameTutorialWarningStateSwitch.State.LOW_WARNING;
			}
			else if (showHighWarning)
			{
				return MinigameTutorialWarningStateSwitch.State.HIGH_WARNING;
			}
			return MinigameTutorialWarningStateSwitch.State.BASIC;
		}

		private void SetupTutorialAnimator(int hash, bool value)
		{
			minigameWindowAnimator.SetBool(hash, value);
		}

		public void ShowNewComboRecord()
		{
			if (IsProgressPanelActive)
			{
				newRecordCombo.ShowNewRecord();
			}
		}

		public void SetupBoss(bool boss)
		{
			bossStateSwitch.Switch(boss ? BossFightMinigameAnimationStateSwitch.State.BOSS_FIGHT : BossFightMinigameAnimationStateSwitch.State.BASIC);
		}

		protected override void Awake()
		{
			base.Awake();
			// Subscribed once in Awake, so the blende forwards to skipOutcomeClicked for the
			// window's lifetime.
			blende.clicked += OnBlendeClicked;
		}

		protected override void Start()
		{
			base.Start();
			// Saves exhaustedInfo's starting volume under "default" so ReloadOnPop can restore it.
			exhaustedInfo.SaveVolume("default");
		}

		private void OnCancelClicked(Button button)
		{
			cancel.Invoke();
		}

		private void OnBlendeClicked()
		{
			if (skipOutcomeClicked != null)
			{
				skipOutcomeClicked.Invoke();
			}
		}

		private void SetupTensionPanel(ReelTensionPanelType reelType)
		{
			// Every panel except the chosen one is hidden, so exactly the selected reel type's
			// panel stays active.
			tensionPanels.Where(t => t.Key != reelType).ForEach(t => t.Value.gameObject.SetActive(false));

			if (reelTensionPanel != null)
			{
				reelTensionPanel.reelTensionChangedEvent -= OnReelTensionChange;
			}
			reelTensionPanel = tensionPanels[reelType];
			reelTensionPanel.gameObject.SetActive(true);
			// The handler is removed from the previous panel first, so it is attached only once.
			reelTensionPanel.reelTensionChangedEvent += OnReelTensionChange;
		}

		/// <summary>
		/// The frame's volume is saved under "init" before it is changed, and ReloadOnPop loads it
		/// back. Center is a fraction of the original width and size scales that width. A 400-wide
		/// frame with center 0.25 and size 0.3 moves to x = 100 and becomes 120 wide.
		/// </summary>
		private void SetComboPlacement(float size, float center)
		{
			comboMeterScopeFrame.SaveVolume("init");
			var position = new Vector3(comboMeterScopeFrame.Width * center, comboMeterScopeFrame.transform.localPosition.y, comboMeterScopeFrame.transform.localPosition.z);
			comboMeterScopeFrame.SetLocalPosition(position);
			comboMeterScopeFrame.Width *= size;
			comboMeterScopeFrame.Revalidate();
		}

		private void OnReelTensionChange(float tension)
		{
			if (reelTensionChanged != null)
			{
				reelTensionChanged.Invoke(tension);
			}
		}

		private bool IsProgressPanelActive => progressPanel.gameObject.activeSelf;

		private bool IsFishHpPanelActive => fishHpWidget.gameObject.activeSelf;

		/// <summary>
		/// Resets everything Switch, Setup and the effect methods change. It re-enables the sonar,
		/// hides the skip blende, restores the combo frame and exhausted info volumes, clears all
		/// four animator bools, and makes the border effect fully transparent.
		/// </summary>
		public override void ReloadOnPop()
		{
			base.ReloadOnPop();
			if (sonarElementInjector != null)
			{
				sonarElementInjector.gameObject.SetActive(true);
			}
			blende.gameObject.SetActive(false);
			comboMeterScopeFrame.LoadVolume("init");
			minigameWindowAnimator.SetBool(EXHAUSTED, false);
			minigameWindowAnimator.SetBool(TENSION_TOO_LOW_HASH, false);
			minigameWindowAnimator.SetBool(TENSION_TOO_HIGH_HASH, false);
			minigameWindowAnimator.SetBool(SHOW_WARNING_TUTORIAL_BOOL_HASH, false);
			borderEffect.Color = ColorHelper.GetWithAlpha(borderEffect.Color, 0f);
			exhaustedInfo.LoadVolume("default");
		}

		private void Attach(DuelSharedWindow window)
		{
			window.chatClicked += chatItemClicked;
		}

		private void Detach(DuelSharedWindow window)
		{
			window.chatClicked -= chatItemClicked;
		}

		/// <summary>
		/// Does nothing when there is no shared duel window.
		/// </summary>
		public void SetActiveChat(bool isActive)
		{
			if(sharedWindow == null)
			{
				return;
			}
			if (isActive)
			{
				sharedWindow.ShowChat();
			}
			else
			{
				sharedWindow.HideChat();
			}
		}
	}
}

/*
 * Builds the end-of-duel results screen from a DuelModel and the leagues before and after the
 * duel. Setup fills both player slots, the result ring and top bar, trophies, the ScReward value,
 * hooks, clan hooks and the booster state, then schedules the result animations. Win, loss and
 * draw are decided from DuelFinish.Result. Only a win creates the winner animation, and only a
 * loss plays the losing sound. The share button starts disabled in Awake and is enabled half a
 * second after the new-state animation. It is hidden when sharing is unavailable or a share is
 * sent. Rod clicks in either slot are raised again with that side's rod and perks.
 */
using Assets.Code.Enums;
using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.Tweens;
using Assets.Code.Model;
using Assets.Code.Model.Content.Duels;
using Assets.Code.Model.Duels;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using Assets.Code.StateMachines.Animations;
using Assets.Code.Utils;
using Assets.Code.View.Elements.Mainscreen;
using Assets.Code.View.Elements.Mainscreen.Duel;
using Dallato;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Code.View.Windows
{
    public class DuelSummaryWindow : Window, ISetupable<DuelSummaryWindow.Model>
    {
		/// <summary>
		/// Raised with the clicked side's rod and perks, taken from model rather than from the
		/// element's own argument.
		/// </summary>
		public OrderedDelegate<RodModel, List<BasePerkModel>> rodClicked = new OrderedDelegate<RodModel, List<BasePerkModel>>();
		public OrderedDelegate share = new OrderedDelegate();

		/// <summary>
		/// Icon used when the duel has no timed booster parameters.
		/// </summary>
		private static readonly AssetBundleEntryModel emptyEntryModel = AssetBundleEntryModel.CreateFromAssetBundlePath("boosters/icons/small/standard_booster/FreeBoosterGrayIconContest");
		/// <summary>
		/// Id of the scheduled rank animation task, removed in OnDestroy.
		/// </summary>
		private int timerTaskId = -1;

		[SerializeField] private DuelPlayerSlotElement playerElement;
		[SerializeField] private DuelPlayerSlotElement opponentElement;
		[SerializeField] private ContestMiddleRingStateSwitch middleRingStateSwitch;
		[SerializeField] private ContestEndTopBarStateSwitch topBarStateSwitch;
		[SerializeField] private TextContent gainThropiesText;
		[SerializeField] private TextContent scText;
		[SerializeField] private TextContent earnedHooksText;
		[SerializeField] private TextContent earnedClanHooksText;
		[SerializeField] private ContestWinLoseWindowBoosterFullStateSwitch boosterStateSwich;
		[SerializeField] private AssetBundleSpriteQuadContent boosterIcon;
		[SerializeField] private DuelWinLooseRankAnimation rankAnimation;
		[SerializeField] private TooltipElement tooltip;
		[SerializeField] private TooltipElement hooksTooltip;
		[SerializeField] private TooltipElement clanHooksTooltip;

		[SerializeField] private Button tooltipButton;
		[SerializeField] private Button hooksTooltipButton;
		[SerializeField] private Button clanHooksTooltipButton;

		[SerializeField] private ButtonInjector buttonShare;

		[SerializeField] private GameObject winAnimationPrefab;
		[SerializeField] private GameObject[] objectsToShake;
		[SerializeField] private GameObject winnerAnimationTarget;

		[SerializeField] private ToggleStateSwitch chestLockStateSwitch;

		[SerializeField] private PackElement boosterElement;

		private Model model;

		private DuelWinLooseWinnerAnimation playerSlotAnimation;

		protected override void Awake()
		{
			base.Awake();

			// Each tooltip button opens only its own tooltip, and the click argument is ignored.
			tooltipButton.clicked += _ => tooltip.Show();
			hooksTooltipButton.clicked += _ => hooksTooltip.Show();
			clanHooksTooltipButton.clicked += _ => clanHooksTooltip.Show();

			buttonShare.clicked += share;

			// These lambdas read model at click time, so Setup must have run before a rod is
			// clicked.
			playerElement.rodClicked += r => rodClicked.Invoke(model.duelModel.Player.Rod, model.duelModel.Player.Perks);
			opponentElement.rodClicked += r => rodClicked.Invoke(model.duelModel.Opponent.Rod, model.duelModel.Opponent.Perks);

			// Stays disabled until AfterAnimation enables it after the new-state animation.
			buttonShare.Component.SetEnabled(false);

			Sound.StopReelSoundMinigame();

			playerElement.HideLevel();
			opponentElement.HideLevel();
		}

		public void Setup(Model model)
		{
			this.model = model;

			SetupDuel();
			SetupTrophies(model.duelModel);
			SetupBoosters(model.duelModel);
			SetupHooks(model.duelModel);
			SetupClanHooks(model.duelModel);
			scText.Text = model.duelModel.DuelFinish.ScReward.ToString();

			// If sharing is already unavailable, the button is hidden at once. The shareSend
			// subscription covers a share sent later.
			if (!model.duelModel.Share.ShareAvailable)
				HideShareButton();
			SetupAnimation(model);
			model.duelModel.Share.shareSend += HideShareButton;
		}

		protected override void OnDestroy()
		{
			base.OnDestroy();
			Sound.StopSoundEffect(SoundName.LEVEL_UP_COUNTER);
			Timer.RemoveTask(timerTaskId);
		}

		protected override void OnDisable()
		{
			base.OnDisable();
			Sound.StopSoundEffect(SoundName.LEVEL_UP_COUNTER);
		}

		private void SetupDuel()
		{
			var duel = model.duelModel;
			playerElement.Setup(duel, duel.Player);
			opponentElement.Setup(duel, duel.Opponent);
			// The middle ring state comes from DuelDisplayToolkit, and the top bar state from
			// ConvertToTopBarState below.
			middleRingStateSwitch.Switch(DuelDisplayToolkit.ConvertToMiddleRingState(duel.DuelFinish.Result));
			topBarStateSwitch.Switch(ConvertToTopBarState(duel.DuelFinish.Result));
		}

		private void SetupTrophies(DuelModel duelModel)
		{
			gainThropiesText.Text = duelModel.DuelFinish.GainTrophies.ToString();
		}

		private void SetupHooks(DuelModel duelModel)
		{
			earnedHooksText.Text = duelModel.DuelFinish.EarnedAnchors.ToString();
		}

		private void SetupClanHooks(DuelModel duelModel)
		{
			earnedClanHooksText.Text = duelModel.DuelFinish.EarnedClanAnchors.ToString();
			// The lock toggle is on when the player cannot take part in the chest.
			chestLockStateSwitch.Switch(!duelModel.DuelFinish.CanParticipateInChest);
		}

		/// <summary>
		/// DRAW and any status not listed both map to CONTEST_DRAW.
		/// </summary>
		private static ContestEndTopBarStateSwitch.State ConvertToTopBarState(DuelWinningStatus status)
		{
			switch (status)
			{
				case DuelWinningStatus.PLAYER_WINNING:
					return ContestEndTopBarStateSwitch.State.CONTEST_WIN;
				case DuelWinningStatus.OPPONENT_WINNING:
					return ContestEndTopBarStateSwitch.State.CONTEST_LOSE;
				case DuelWinningStatus.DRAW:
				default:
					return ContestEndTopBarStateSwitch.State.CONTEST_DRAW;
			}
		}

		private void SetupBoosters(DuelModel duelModel)
		{
			// A non-winner always gets NOT_HAVING. A winner gets NOT_FULL with a booster and
			// FULL without one.
			if (duelModel.DuelFinish.Result != DuelWinningStatus.PLAYER_WINNING)
				boosterStateSwich.Switch(ContestWinLoseWindowBoosterFullStateSwitch.State.NOT_HAVING);
			else
				boosterStateSwich.Switch(duelModel.DuelFinish.Booster != null ?
					ContestWinLoseWindowBoosterFullStateSwitch.State.NOT_FULL :
					ContestWinLoseWindowBoosterFullStateSwitch.State.FULL);

			// The icon choice depends on TimedBoosterParamsContentModel, not on
			// DuelFinish.Booster. When parameters are present, the booster element is set up from
			// DuelFinish.Booster.
			if (duelModel.TimedBoosterParamsContentModel == null)
				boosterIcon.AssetBundleEntryModel = emptyEntryModel;
			else
				boosterElement.Setup(duelModel.DuelFinish.Booster);
		}

		private void StartWinAnimation()
		{
			// The object is created under this window, keeping its world position, and its scale
			// is then reset to one so the parent's scale does not resize it.
			var go = Instantiate(winAnimationPrefab, transform, true);
			go.transform.localScale = Vector3.one;

			playerSlotAnimation = go.GetComponent<DuelWinLooseWinnerAnimation>();
			// The winner animation gets the player profile, the slot, the earned hooks, the target
			// object and the objects to shake.
			playerSlotAnimation.StartAnimation(model.duelModel.Player.Profile, playerElement, model.duelModel.DuelFinish.EarnedAnchors, winnerAnimationTarget, objectsToShake);

			// The splash and dong sounds are timed at 0.8 and 2.8 after the start, apart from the
			// animation itself.
			Timer.AddTask(() => Sound.PlaySoundEffect(SoundName.PVP_WIN_SPLASH), 0.8f);
			Timer.AddTask(() => Sound.PlaySoundEffect(SoundName.PVP_WIN_DONG), 2.8f);
		}

		private void SetupAnimation(Model model)
		{
			rankAnimation.Setup(model.duelModel, model.leagueAfterPrevious, model.leagueAfterFinish);

			// Only a win adds hook time on top of the base 2. With 3 earned hooks, the rank
			// animation starts after 2 + 1.5 + 0.5 = 4. Losses and draws start it after 2.
			float additionalTimeOnAnimationByHookCount = 0;
			if (model.duelModel.DuelFinish.Result == DuelWinningStatus.PLAYER_WINNING)
            {
				additionalTimeOnAnimationByHookCount =
					model.duelModel.DuelFinish.EarnedAnchors * 0.5F + 0.5F; //пол секунды на то время что зажигается каждый крюк + 0.5 до зажигания первого крюка
            }

			timerTaskId = Timer.AddTask(rankAnimation.Animate, 2f + additionalTimeOnAnimationByHookCount);

			switch (model.duelModel.DuelFinish.Result)
			{
				case DuelWinningStatus.PLAYER_WINNING:
					StartWinAnimation();
					break;
				case DuelWinningStatus.OPPONENT_WINNING:
					Timer.AddTask(() => Sound.PlaySoundEffect(SoundName.PVP_LOOSE), 1f);
					break;
				default:
					break;
			}
		}

		private void HideShareButton()
        {
			buttonShare.gameObject.SetActive(false);
		}

		public override void AfterAnimation(AnimationType type)
		{
			base.AfterAnimation(type);

			if (type == AnimationType.NewStateAnimation)
			{
				// The null check covers the window being destroyed during the half-second delay,
				// since Unity's equality treats destroyed objects as null.
				Timer.AddTask(() =>
				{
					if (buttonShare != null)
						buttonShare.Component.SetEnabled(true);
				}, 0.5F);
			}
		}

		/// <summary>
		/// Input for Setup, kept in model for the click handlers and animations.
		/// </summary>
		public class Model
		{
			public DuelModel duelModel;
			public LeagueContentModel leagueAfterPrevious;
			public LeagueContentModel leagueAfterFinish;
		}
	}
}

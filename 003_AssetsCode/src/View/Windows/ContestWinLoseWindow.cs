/*
 * Shows the end-of-contest screen, with the player and the opponent side by side. Setup receives a
 * Model holding the duel result, the player's gear and rod, and the league before and after the
 * duel. It fills slots, perks, trophies, boosters, fish, hooks and clan hooks from that data. It
 * then schedules the rank animation on a timer, whose id is kept so that OnDestroy can cancel it.
 * Awake wires the button handlers. StartWinAnimation runs separately, reads the same Model and so
 * needs Setup first, and rod thumbnail clicks are passed out through rodClicked.
 */
using System;
using UnityEngine;
using Assets.Code.Model.Content.Duels;
using Assets.Code.Model.Duels;
using Assets.Code.Gui;
using Dallato;
using Assets.Code.Enums;
using Assets.Code.Utils;
using Assets.Code.Model;
using Assets.Code.Model.Clans;
using Assets.Code.View.Elements.Gear;
using Assets.Code.View.Elements;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.Tweens;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Model.Player;
using Assets.Code.StateMachines;
using GameStateMachine = Assets.Code.StateMachines.GameStateMachine;
using Assets.Code.View.Elements.Mainscreen;
using Assets.Code.View.Elements.Mainscreen.Gear;

namespace Assets.Code.View.Windows
{
	public class ContestWinLoseWindow: Window, ISetupable<ContestWinLoseWindow.Model>
	{
		/// <summary>
		/// Input bundle for Setup: each setup step reads duelModel, while the player's side is
		/// built from PlayerExtendedGear and PlayerRod rather than from the duel data.
		/// </summary>
		public class Model
		{
			public DuelModel duelModel;
			public ClanMemberBoosterModel clanChestModel;
			public ExtendedGearModel	PlayerExtendedGear;	
			public RodModel PlayerRod;
			/// <summary>
			/// This league and leagueAfterFinish are handed unchanged to rankAnimation.Setup, which
			/// receives both standings.
			/// </summary>
			public LeagueContentModel leagueAfterPrevious;
			public LeagueContentModel leagueAfterFinish;
		}

		[SerializeField] private ContestPlayerSlotElementInjector playerElement;
		[SerializeField] private AssetBundleSpriteQuadContent iconPlayerGear;
		[SerializeField] private GameObject iconPlayerGearPremium;
		[SerializeField] private ContestPlayerSlotElementInjector opponentElement;
		[SerializeField] private AssetBundleSpriteQuadContent iconOpponentGear;
		[SerializeField] private GameObject iconOpponentGearPremium;
		[SerializeField] private ContestMiddleRingStateSwitch middleRingStateSwitch;
		[SerializeField] private ContestEndTopBarStateSwitch topBarStateSwitch;
		[SerializeField] private TextContent gainThropiesText;
		[SerializeField] private TextContent scText;
		[SerializeField] private TextContent earnedHooksText;
		[SerializeField] private TextContent earnedClanHooksText;
		[SerializeField] private ContestWinLoseWindowBoosterFullStateSwitch boosterStateSwich;
		[SerializeField] private ContestFishThumbailElement[] playerFish;
		[SerializeField] private ContestFishThumbailElement[] opponentFish;
		[SerializeField] private TextContent playerScoreText;
		[SerializeField] private TextContent opponentScoreText;
		[SerializeField] private AssetBundleSpriteQuadContent boosterIcon;
		[SerializeField] private ContestWinLooseRankAnimation rankAnimation;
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
		[SerializeField] private ExtendedGearPerksPreviewElementInjector playerPerks;
		[SerializeField] private ExtendedGearPerksPreviewElementInjector opponentPerks;
		[SerializeField] private PackElement boosterElement;
		[SerializeField] private RodThumbnailInjector playerRodThumbnail;
		[SerializeField] private RodThumbnailInjector opponentRodThumbnail;
		[SerializeField] private RodPropertyThumbnailsGroup playerRodProperties;
		[SerializeField] private RodPropertyThumbnailsGroup opponentRodProperties;
		[SerializeField] private GearModeStateSwitch playerRodDisabledStateSwitch;
		[SerializeField] private AssetBundleSpriteQuadContent playerExtendedGearIcon;
		[SerializeField] private GearModeStateSwitch opponentRodDisabledStateSwitch;
		[SerializeField] private AssetBundleSpriteQuadContent opponentExtendedGearIcon;

		/// <summary>
		/// Raised by OnRodClicked with the model of whichever rod thumbnail was clicked, player or
		/// opponent; nothing is raised when there are no subscribers.
		/// </summary>
		public event Action<RodModel> rodClicked;

		private Model model;
		private ContestWinLooseWinnerAnimation playerSlotAnimation;
		/// <summary>
		/// Shared gray booster icon that SetupBoosters shows when the duel has no timed booster
		/// parameters.
		/// </summary>
		private static AssetBundleEntryModel emptyEntryModel = AssetBundleEntryModel.CreateFromAssetBundlePath("boosters/icons/small/standard_booster/FreeBoosterGrayIconContest");

		private bool isLocked = true;
		/// <summary>
		/// Stays -1 until Setup schedules the rank animation; OnDestroy passes this id to
		/// Timer.RemoveTask.
		/// </summary>
		int timerTaskId = -1;

		public ContestWinLoseWindow()
			: base()
		{
		}

		protected override void Awake()
		{
			base.Awake();
			tooltipButton.clicked += OnTooltipButtonClicked;
			hooksTooltipButton.clicked += OnHooksTooltipButtonClicked;
			clanHooksTooltipButton.clicked += OnClanHooksTooltipButtonClicked;
			buttonShare.Component.clicked += OnShareButtonClicked;

			// Both rod thumbnails share one handler; the thumbnail passed to it tells which rod
			// was clicked.
			playerRodThumbnail.Component.clicked += OnRodClicked;
			opponentRodThumbnail.Component.clicked += OnRodClicked;
		}

		/// <summary>
		/// Hides the share button so the duel cannot be shared again from this window.
		/// </summary>
		public void setShareSentAlready()
		{
			Debug.Log("Sent already");
			buttonShare.gameObject.SetActive(false);
		}

		public void Setup(Model model)
		{
			// The model is stored first because SetupDuel, SetupPerks and later handlers such as
			// OnShareButtonClicked read it from the field.
			this.model = model;
			SetupDuel();
			SetupPerks();
			SetupThropies(model.duelModel);
			SetupBoosters(model.duelModel);
			SetupFish(model.duelModel);
			SetupHooks(model.duelModel);
			SetupClanHooks(model.duelModel);
			scText.Text = model.duelModel.DuelFinish.ScReward.ToString();

			playerScoreText.Text = model.duelModel.Player.SumOfPoint.ToString();
			opponentScoreText.Text = model.duelModel.Opponent.SumOfPoint.ToString();

			rankAnimation.Setup(model.duelModel, model.leagueAfterPrevious, model.leagueAfterFinish);

			// On a win the rank animation waits for the hook animation: with 3 earned anchors the
			// extra time is 3 * 0.5 + 0.5 = 2.0, so Animate runs after 4.0 s; a loss or draw waits
			// the base 2 s.
			float additionalTime = 0;
			if (model.duelModel.DuelFinish.Result == DuelWinningStatus.PLAYER_WINNING)
			{
				additionalTime = model.duelModel.DuelFinish.EarnedAnchors * 0.5f + 0.5f;
			}

			timerTaskId = Utils.Timer.AddTask(rankAnimation.Animate, 2f + additionalTime);
		}

		protected override void OnDestroy()
		{
			base.OnDestroy();
			// Cancels the pending rank animation so that it does not run after the window is
			// destroyed.
			Utils.Timer.RemoveTask(timerTaskId);
		}

		private void SetupDuel()
		{
			DuelModel dm = model.duelModel;

			// The player slot takes its perks and contest icon from the Model's extended gear,
			// while the opponent slot below takes them from the duel model.
			playerElement.Component.Setup(dm.Player.Profile, dm.DuelFinish.Result, true, model.PlayerExtendedGear.Perks, model.PlayerExtendedGear.ContestIcon);

			// The gear icon is set only when both the field and the icon exist, and the premium
			// marker is toggled only in that case.
			if (null != iconPlayerGear && null != model.PlayerExtendedGear.ContestIcon)
			{
				iconPlayerGear.AssetBundleEntryModel = model.PlayerExtendedGear.ContestIcon;
				if (null != iconPlayerGearPremium)
					iconPlayerGearPremium.gameObject.SetActive(model.PlayerExtendedGear.IsPremium);
			}
			// The player's extended gear icon is passed only when the gear is premium, so a
			// non-premium player without a rod falls through to the NONE state.
			SetupRod(model.PlayerRod, model.PlayerExtendedGear.IsPremium ? model.PlayerExtendedGear.ExtendedGearPackIcon : null,
				playerRodThumbnail, playerRodProperties, playerRodDisabledStateSwitch, playerExtendedGearIcon);
			
			opponentElement.Component.Setup(dm.Opponent.Profile, dm.DuelFinish.Result, false, dm.Opponent.Perks, dm.OpponentGearIcon);

			if (null != iconOpponentGear && null != dm.OpponentExtendedGearIcon)
			{
				iconOpponentGear.AssetBundleEntryModel = dm.OpponentExtendedGearIcon;
				if (null != iconOpponentGearPremium)
					iconOpponentGearPremium.gameObject.SetActive(dm.OpponentGearPremium);
			}

			SetupRod(dm.Opponent.Rod, dm.OpponentExtendedGearIcon, opponentRodThumbnail, opponentRodProperties, opponentRodDisabledStateSwitch, opponentExtendedGearIcon);

			middleRingStateSwitch.Switch(DuelDisplayToolkit.ConvertToMiddleRingState(dm.DuelFinish.Result));
			topBarStateSwitch.Switch(ConvertToTopBarState(dm.DuelFinish.Result));
		}

		private void SetupPerks()
		{
			if (playerPerks != null)
			{
				playerPerks.Component.Setup(model.PlayerExtendedGear.Perks);
			}
			if (opponentPerks != null)
			{
				opponentPerks.Component.Setup(model.duelModel.Opponent.Perks);
			}
		}

		/// <summary>
		/// Picks the gear display in a fixed order: a rod shows GEAR and its thumbnail, otherwise
		/// an icon shows EXTENDED_GEAR, otherwise NONE. The property group is hidden in every case.
		/// The state switch, the icon content and the property group are used without null checks.
		/// </summary>
		private void SetupRod(RodModel rodModel, AssetBundleEntryModel extendedGearIconModel, RodThumbnailInjector rodThumbnail,
			RodPropertyThumbnailsGroup rodProperties, GearModeStateSwitch gearModeStateSwitch, AssetBundleSpriteQuadContent extendedGearIcon)
		{
			if (rodModel != null)
			{
				gearModeStateSwitch.Switch(GearModeStateSwitch.State.GEAR);

				if (rodThumbnail != null)
				{
					rodThumbnail.Component.Setup(rodModel);
				}
			}
			else if (extendedGearIconModel != null)
			{
				gearModeStateSwitch.Switch(GearModeStateSwitch.State.EXTENDED_GEAR);
				extendedGearIcon.AssetBundleEntryModel = extendedGearIconModel;
			}
			else
			{
				gearModeStateSwitch.Switch(GearModeStateSwitch.State.NONE);
			}

			rodProperties.gameObject.SetActive(false);
		}

		private void SetupThropies(DuelModel duelModel)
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
			// The chest lock is switched on when the player cannot take part in the clan chest.
			chestLockStateSwitch.Switch(!duelModel.DuelFinish.CanParticipateInChest);
		}

		/// <summary>
		/// Only the two winning statuses map to win or lose; every other status, including a draw,
		/// shows CONTEST_DRAW.
		/// </summary>
		private ContestEndTopBarStateSwitch.State ConvertToTopBarState(DuelWinningStatus status)
		{
			switch (status)
			{
				case DuelWinningStatus.PLAYER_WINNING:
					return ContestEndTopBarStateSwitch.State.CONTEST_WIN;
				case DuelWinningStatus.OPPONENT_WINNING:
					return ContestEndTopBarStateSwitch.State.CONTEST_LOSE;
				default:
					return ContestEndTopBarStateSwitch.State.CONTEST_DRAW;
			}
		}

		/// <summary>
		/// A loss or draw shows NOT_HAVING. A win shows NOT_FULL when a booster was awarded and
		/// FULL when none was.
		/// </summary>
		private void SetupBoosters(DuelModel duelModel)
		{
			if (duelModel.DuelFinish.Result != DuelWinningStatus.PLAYER_WINNING)
			{
				boosterStateSwich.Switch(ContestWinLoseWindowBoosterFullStateSwitch.State.NOT_HAVING);
			}
			else
			{
				boosterStateSwich.Switch(duelModel.DuelFinish.Booster != null ? ContestWinLoseWindowBoosterFullStateSwitch.State.NOT_FULL : ContestWinLoseWindowBoosterFullStateSwitch.State.FULL);
			}

			// Without timed booster parameters the gray icon is shown and the method returns
			// before boosterElement.Setup is called.
			if (duelModel.TimedBoosterParamsContentModel == null)
			{
				boosterIcon.AssetBundleEntryModel = emptyEntryModel;
				return;
			}

			boosterElement.Setup(duelModel.DuelFinish.Booster);
		}

		private void SetupFish(DuelModel duelModel)
		{
			// The final flag is false for the player's fish and true for the opponent's, and each
			// call receives the whole duel model.
			ContestFishThumbailElement.Setup(playerFish, duelModel, duelModel.Player, false);
			ContestFishThumbailElement.Setup(opponentFish, duelModel, duelModel.Opponent, true);
		}

		private void OnTooltipButtonClicked(Button button)
		{
			tooltip.Show();
		}

		private void OnHooksTooltipButtonClicked(Button button)
		{
			hooksTooltip.Show();
		}

		private void OnClanHooksTooltipButtonClicked(Button button)
		{
			clanHooksTooltip.Show();
		}

		private void OnShareButtonClicked(Button button)
		{
			// Adds a share state to the game state machine and sets it up with this duel.
			Game.Instance.GameStateMachine.AddState<GameStateMachine.ShareDuelState>().Setup(model.duelModel);
		}

		/// <summary>
		/// Spawns a fresh winner animation on each call and reads model, so it must run after
		/// Setup. The instance is parented to the window with its local scale reset to one before
		/// the animation starts with the player's profile, slot, earned anchors, target and objects
		/// to shake.
		/// </summary>
		public void StartWinAnimation()
		{
			GameObject newWinAnim;
			newWinAnim = GameObject.Instantiate(winAnimationPrefab) as GameObject;
			newWinAnim.transform.parent = transform;
			newWinAnim.transform.localScale = Vector3.one;
			playerSlotAnimation = newWinAnim.GetComponent<ContestWinLooseWinnerAnimation>();
			playerSlotAnimation.StartAnimation(
				model.duelModel.Player.Profile,
				playerElement.Component,
				model.duelModel.DuelFinish.EarnedAnchors,
				winnerAnimationTarget,
				objectsToShake
				);
			
			// The two win sounds are timed at 0.8 s and 2.8 s after the animation starts; their
			// timer ids are not stored.
			Utils.Timer.AddTask(() => { Utils.Sound.PlaySoundEffect(SoundName.PVP_WIN_SPLASH); }, 0.8f);
			Utils.Timer.AddTask(() => { Utils.Sound.PlaySoundEffect(SoundName.PVP_WIN_DONG); }, 2.8f);
		}

		/// <summary>
		/// Always returns false.
		/// </summary>
		protected bool CanSuppressTutorial()
		{
			return false;
		}

		/// <summary>
		/// Forwards the clicked thumbnail's rod model to rodClicked subscribers.
		/// </summary>
		private void OnRodClicked(Elements.Mainscreen.Gear.RodThumbnail rod)
		{
			if (rodClicked != null)
				rodClicked(rod.Model);
		}
	}
}

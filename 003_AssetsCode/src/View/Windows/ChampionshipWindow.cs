/*
 * Setup first hides the duel tooltip and sets both timers, and then shows either the waiting state
 * or a filled championship. Each button is bound in Awake to one of the public OrderedDelegate
 * fields. Ranking entries forward their rod taps through rodClicked. ShowDuelLockedTooltip and
 * MoveRankingFully are separate calls made by the state after Setup.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Championship;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements;
using Dallato;
using Dallato.Scrolls;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>
	/// The current or previous championship: its fish with the player's catches, the ranking and
	/// the time until it ends or the next one starts. Its buttons only raise events for the state.
	/// </summary>
	public class ChampionshipWindow : Window, ISetupable<ChampionshipWindow.Model>
	{
		public class Model
		{
			public ChampionshipModel ChampionshipModel;
			/// <summary>
			/// Both timestamps are assigned to the timers as given, with no conversion.
			/// </summary>
			public float CurrentChampionshipFinishTimestamp;
			public float NextChampionshipStartTimestamp;
		}

		public OrderedDelegate showRewards = new OrderedDelegate();
		public OrderedDelegate duelClicked = new OrderedDelegate();
		public OrderedDelegate showCurrentChampionship = new OrderedDelegate();
		public OrderedDelegate showPreviousChampionship = new OrderedDelegate();
		public OrderedDelegate<RodModel, List<BasePerkModel>> rodClicked = new OrderedDelegate<RodModel, List<BasePerkModel>>();

		[SerializeField]
		private ChampionshipWindowStateSwitch stateSwitch;
		[SerializeField]
		private Elements.Mainscreen.TimerTextContent finishTimer;
		[SerializeField]
		private Elements.Mainscreen.TimerTextContent nextStartTimer;
		[SerializeField]
		private ChampionshipFishElement[] fishElements;
		[SerializeField]
		private VirtualElementGroup rankingGroup;
		[SerializeField]
		private ChampionshipRankingEntryElement rankingEntryPrefab;
		[SerializeField]
		private AdvancedScroll rankingScroll;
		[SerializeField]
		private ButtonInjector rewardsButton;
		[SerializeField]
		private ButtonInjector duelButton;
		[SerializeField]
		private ButtonInjector currentButton;
		[SerializeField]
		private ButtonInjector previousButton;
		[SerializeField]
		private GameObject duelLockedTooltip;

		protected override void Awake()
		{
			base.Awake();
			rewardsButton.clicked += showRewards;
			duelButton.clicked += duelClicked;
			currentButton.clicked += showCurrentChampionship;
			previousButton.clicked += showPreviousChampionship;
		}

		/// <summary>
		/// A championship with no ranking yet (the download is pending) only shows the waiting
		/// state.
		/// </summary>
		public void Setup(Model model)
		{
			// Hidden on every Setup, so a tooltip left from an earlier failed duel goes away on
			// refresh.
			duelLockedTooltip.SetActive(false);
			// The timers are set before the null check, so the waiting state still counts down.
			finishTimer.Timestamp = model.CurrentChampionshipFinishTimestamp;
			nextStartTimer.Timestamp = model.NextChampionshipStartTimestamp;

			ChampionshipModel championship = model.ChampionshipModel;
			// A null championship switches to WAITING and returns before the fish and ranking are
			// touched, so they keep whatever an earlier Setup put in them.
			if (championship == null)
			{
				stateSwitch.Switch(ChampionshipWindowStateSwitch.State.WAITING);
				return;
			}

			// Every status other than FINISHED shows the ACTIVE state.
			stateSwitch.Switch(championship.CurrentStatus == ChampionshipStatus.FINISHED
				? ChampionshipWindowStateSwitch.State.FINISHED
				: ChampionshipWindowStateSwitch.State.ACTIVE);

			// Copied into a list once so it can be counted and indexed in the loop.
			List<ChampionshipFishModel> fish = championship.MyFish.ToList();
			// The slots are fixed: with 5 elements and 3 fish, slots 0–2 are filled and 3–4 are
			// hidden. Fish beyond the last slot are not shown.
			for (int i = 0; i < fishElements.Length; i++)
			{
				bool shown = i < fish.Count;
				fishElements[i].gameObject.SetActive(shown);
				if (shown)
				{
					fishElements[i].Setup(fish[i]);
				}
			}

			// Cleared first, so repeated Setup calls replace the entries instead of adding to
			// them.
			rankingGroup.elements.Clear();
			// The rodClicked of each created entry view goes to this window's rodClicked.
			rankingGroup.AddWithSetupable(rankingEntryPrefab, championship.Ranking, (m, e) =>
				e.OnCreated.Add((g, ve, go) => go.GetComponent<ChampionshipRankingEntryElement>().rodClicked += rodClicked.Invoke));
			rankingGroup.NotifyElementListChanged();
		}

		/// <summary>
		/// Passed to the duel matching as its failure callback.
		/// </summary>
		public void ShowDuelLockedTooltip()
		{
			duelLockedTooltip.SetActive(true);
		}

		public void MoveRankingFully(bool toStart)
		{
			// true scrolls to MinPosition and false scrolls to MaxPosition.
			rankingScroll.MoveToPosition(toStart ? rankingScroll.MinPosition : rankingScroll.MaxPosition);
		}
	}
}

using Assets.Code.Model.Content.Duels;
using Assets.Code.Model.Duels;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Duel
{
	/// <summary>
	/// League change after a duel: shows the league the player had, then on Animate the league
	/// after the duel with the trophies won or lost.
	/// </summary>
	public class DuelWinLooseRankAnimation : MonoBehaviour
	{
		private static readonly int LEAGUE_CHANGED_TRIGGER_HASH = Animator.StringToHash("LeagueChanged");

		[SerializeField]
		private LeagueIconElement leagueIcon;
		[SerializeField]
		private TextContent trophiesText;
		[SerializeField]
		private Animator animator;

		private LeagueContentModel previousLeague;
		private LeagueContentModel finishLeague;
		private int gainedTrophies;

		public void Setup(DuelModel duel, LeagueContentModel previousLeague, LeagueContentModel finishLeague)
		{
			this.previousLeague = previousLeague;
			this.finishLeague = finishLeague;
			gainedTrophies = duel.DuelFinish.GainTrophies;
			leagueIcon.Setup(previousLeague);
			trophiesText.gameObject.SetActive(false);
		}

		/// <summary>
		/// A gain shows with a plus sign, e.g. "+12"; a loss keeps its minus, e.g. "-8".
		/// </summary>
		public void Animate()
		{
			leagueIcon.Setup(finishLeague);
			trophiesText.Text = (gainedTrophies > 0 ? "+" : "") + gainedTrophies;
			trophiesText.gameObject.SetActive(true);
			if (finishLeague != previousLeague && animator != null && animator.isActiveAndEnabled)
			{
				animator.SetTrigger(LEAGUE_CHANGED_TRIGGER_HASH);
			}
		}
	}
}

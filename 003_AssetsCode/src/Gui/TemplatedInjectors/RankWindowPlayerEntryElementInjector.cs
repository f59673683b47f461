/*
 * Injects a RankWindowPlayerEntryElement, passes it the inspector's isPlayer flag in Awake, and
 * forwards DuelRankingEntryModel data through Setup.
 */
using Assets.Code.Model.Duels;
using Assets.Code.View.Elements.Mainscreen;
using Dallato;
using UnityEngine;

namespace Assets.Code.Gui.TemplatedInjectors
{
	class RankWindowPlayerEntryElementInjector : TemplatedInjector<RankWindowPlayerEntryElement>, ISetupable<DuelRankingEntryModel>
	{
		[SerializeField]
		private bool isPlayer;

		protected override void Awake()
		{
			base.Awake();
			Component.SetIsPlayer(isPlayer);
		}

		public void Setup(DuelRankingEntryModel model)
		{
			Component.Setup(model);
		}
	}
}

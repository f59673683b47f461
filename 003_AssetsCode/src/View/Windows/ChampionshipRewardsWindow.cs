using System.Collections.Generic;
using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Model.Championship;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>
	/// Lists a championship's rewards, one page entry per place range.
	/// </summary>
	public class ChampionshipRewardsWindow : Window, ISetupable<ICollection<ChampionshipRewardModel>>
	{
		[SerializeField]
		private ChampionshipRewardsElementWrappedPageScroll rewardsScroll;

		public void Setup(ICollection<ChampionshipRewardModel> rewards)
		{
			rewardsScroll.SetupPages(new List<ChampionshipRewardModel>(rewards));
		}
	}
}

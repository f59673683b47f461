/*
 * Shows one championship reward bracket: the place range from MinPlace to MaxPlace, and the pack
 * contents spread across the serialized icon injectors.
 */
using UnityEngine;
using Dallato;
using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Model;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Championship;

namespace Assets.Code.View.Elements.Mainscreen
{
	public class ChampionshipRewardsElement : MonoBehaviour, ISetupable<ChampionshipRewardModel>
    {
    	[SerializeField]
    	private RankingPlaceElementInjector rankingPlaceElementInjector;
#pragma warning disable 649
        [SerializeField]
    	private IconPackElementInjector[] iconPackElementInjectors;
#pragma warning restore 649

		public void Setup(ChampionshipRewardModel reward)
		{
			// A null reward returns early and leaves whatever an earlier Setup displayed.
			if (reward == null)
				return;

			rankingPlaceElementInjector.Component.Setup(reward.MinPlace, reward.MaxPlace);
			PackElement.SetupElements(iconPackElementInjectors, reward.Pack, null);
		}
    }

}

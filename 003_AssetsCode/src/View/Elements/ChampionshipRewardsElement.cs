/*
 * Shows one championship reward tier: the place range from MinPlace to MaxPlace and one icon per
 * pack element. A null reward leaves the element unchanged.
 */
using System.Linq;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Championship;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements {
  public class ChampionshipRewardsElement : MonoBehaviour, ISetupable<ChampionshipRewardModel> {
    [SerializeField]
    private RankingPlaceElementInjector rankingPlaceElementInjector;
    [SerializeField]
    private IconPackElementInjector[] iconPackElementInjectors;

    public void Setup(ChampionshipRewardModel reward) {
      if (reward != null) {
        rankingPlaceElementInjector.Component.Setup(reward.MinPlace, reward.MaxPlace);

        // Slots beyond the pack get ElementAtOrDefault's default value; with 3 slots and 2
        // elements, slot 2 receives the default.
        for (int fishIndex = 0; fishIndex < iconPackElementInjectors.Length; fishIndex++) {
          iconPackElementInjectors
              [fishIndex]
            .Component.Setup(reward.Pack.PackElementModels.ElementAtOrDefault(fishIndex));
        }
      }
    }
  }
}

/*
 * Injector for ChampionshipRewardsElement that implements ISetupable by handing the reward model
 * straight to the element's Setup.
 */
using Assets.Code.Model.Championship;
using Assets.Code.View.Elements;
using Dallato;

namespace Assets.Code.Gui.TemplatedInjectors
{
    public class ChampionshipRewardsElementInjector : TemplatedInjector<ChampionshipRewardsElement>, ISetupable<ChampionshipRewardModel>
    {
        public void Setup(ChampionshipRewardModel data)
        {
            Component.Setup(data);
        }
    }
}

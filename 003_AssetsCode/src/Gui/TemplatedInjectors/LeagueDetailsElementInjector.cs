/*
 * Injects a LeagueDetailsElement and forwards any RankInfoEntryModel given to Setup straight to
 * that component.
 */
using Assets.Code.View.Elements.Mainscreen;
using Assets.Code.Model;
using Dallato;
using UnityEngine;

namespace Assets.Code.Gui.TemplatedInjectors
{
    class LeagueDetailsElementInjector : TemplatedInjector<LeagueDetailsElement>, ISetupable<RankInfoEntryModel>
    {
        public void Setup(RankInfoEntryModel model)
        {
            Component.Setup(model);
        }
    }
}

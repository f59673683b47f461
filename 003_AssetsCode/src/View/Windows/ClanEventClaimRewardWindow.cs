/*
 * The clan event form of the generic claim reward window: it fixes the model, element and injector
 * types and hands the base the serialized injector list through Elements.
 */
using System.Collections.Generic;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Events.ClanEvents;
using Assets.Code.View.Elements.Mainscreen.Events.ClanEvents;

namespace Assets.Code.View.Windows
{
    public class ClanEventClaimRewardWindow : EventClaimRewardWindow<ClanEventClaimRewardModel, ClanEventClaimRewardElement, ClanEventClaimRewardElementInjector>
    {
        protected override List<ClanEventClaimRewardElementInjector> Elements { get { return elements; } }

        [UnityEngine.SerializeField] private List<ClanEventClaimRewardElementInjector> elements;
    }
}

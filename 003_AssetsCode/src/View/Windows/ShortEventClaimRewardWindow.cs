/*
 * Claim-reward window for short events: specialises the generic event claim-reward window with the
 * short-event model, element and injector types, and takes its element list from the inspector.
 */
using System.Collections.Generic;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Events.ShortEvents;
using Assets.Code.View.Elements.Mainscreen.Events.ShortEvents;

namespace Assets.Code.View.Windows
{
    public class ShortEventClaimRewardWindow : EventClaimRewardWindow<ShortEventClaimRewardModel, ShortEventClaimRewardElement, ShortEventClaimRewardElementInjector>
    {
        protected override List<ShortEventClaimRewardElementInjector> Elements { get { return elements; } }

        [UnityEngine.SerializeField] private List<ShortEventClaimRewardElementInjector> elements;
    }
}

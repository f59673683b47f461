/*
 * Injector for RankingPlayerElement. In Awake, after base.Awake, it tells the element whether to
 * show the rank, using an inspector flag that is true by default.
 */
using Assets.Code.View.Elements.Mainscreen;
using UnityEngine;

namespace Assets.Code.Gui.TemplatedInjectors
{
    public class RankingPlayerElementInjector : TemplatedInjector<RankingPlayerElement>
    {
        [SerializeField] private bool showRank = true;

        protected override void Awake()
        {
            base.Awake();

            Component.ShowRank(showRank);
        }
    }
}

/*
 * Injects a LeagueIconElement and, during instance setup, passes the inspector's allowTap flag,
 * true by default, to the component.
 */
using UnityEngine;
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.Gui.TemplatedInjectors
{
    public class LeagueIconElementInjector : TemplatedInjector<LeagueIconElement>
    {
        [SerializeField] private bool allowTap = true;

        protected override void InitInstance()
        {
            base.InitInstance();
            Component.SetupAllowTap(allowTap);
        }
    }
}

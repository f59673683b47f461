/*
 * Lets a ChampionshipRankingEntryElement be filled through ISetupable by forwarding each Setup
 * call to the element. After the base InitInstance, it also hands the element two Inspector flags:
 * one for whether tapping the player is allowed and one for showing a green highlight on the
 * player's own entry.
 */
using Assets.Code.Model.Championship;
using Assets.Code.View.Elements.Mainscreen;
using UnityEngine;

namespace Assets.Code.Gui.TemplatedInjectors
{
    public class ChampionshipRankingEntryElementInjector : TemplatedInjector<ChampionshipRankingEntryElement>, global::Dallato.ISetupable<ChampionshipRankingEntryModel>
    {
        /// <summary>
        /// Defaults to true, so tapping stays enabled unless it is switched off in the Inspector.
        /// </summary>
        [SerializeField]
        private bool allowTapPlayer = true;
        [SerializeField]
        private bool showGreenHighlightOnMe = false;

        #region ISetupable

        public void Setup(ChampionshipRankingEntryModel data)
        {
            Component.Setup(data);
        }
        #endregion ISetupable

        protected override void InitInstance()
        {
            base.InitInstance();

            Component.AllowTapPlayer(allowTapPlayer);
            Component.SetShowGreenHighlightOnMe(showGreenHighlightOnMe);
        }
    }
}

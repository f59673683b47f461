/*
 * Generic base for ranking rows whose data model type is chosen by a subclass. The subclass turns
 * its model into Place, Player and Score. OnModelChanged then fills the shared PlayerElement and
 * place element, and formats the score through Lockit with the serialized scoreTranslationId.
 */
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using UnityEngine;
using Dallato;

namespace Assets.Code.View.Elements.Mainscreen
{
    public abstract class RankingEntryElement<T> : SetupableElement<T> where T : class
    {
        [SerializeField] private RankingPlaceElementInjector placeElementInjector;
        [SerializeField] private PlayerElement playerElement;
        [SerializeField] private TextContent scoreText;
        [SerializeField] private string scoreTranslationId;

        protected override void OnModelChanged()
        {
            playerElement.Setup(Player);
            placeElementInjector.Component.Setup(Place);
            // The score is passed as the argument to the localized format string named by
            // scoreTranslationId.
            scoreText.Text = Lockit.GetLockit(scoreTranslationId, Score);
        }

        /// <summary>
        /// Passes the setting on to the PlayerElement, which still raises clicked but opens the
        /// profile only when this is allowed.
        /// </summary>
        public void AllowTapPlayer(bool allow)
        {
            playerElement.AllowTapPlayer(allow);
        }

        protected abstract int Place { get; }
        protected abstract PlayerProfileModel Player { get; }
        protected abstract int Score { get; }
    }
}

using System;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements.Mainscreen;
using UnityEngine;

namespace Assets.Code.View.Elements.lureAlbum
{
    /// <summary>
    /// The lure album's panel of the equipped lure's card; a tap on the card is reported.
    /// </summary>
    public class CurrentCardPanel : MonoBehaviour
    {
        public event Action<LureCardElement> lureClicked;

        [SerializeField] private LureCardInjector lureCard;

        private void Awake()
        {
            lureCard.Component.onCardClickedEvent += OnLureCardClicked;
        }

        public void Setup(LureModel lure)
        {
            lureCard.Component.Setup(lure);
        }

        private void OnLureCardClicked(LureCardElement card)
        {
            if (lureClicked != null)
                lureClicked(card);
        }
    }
}

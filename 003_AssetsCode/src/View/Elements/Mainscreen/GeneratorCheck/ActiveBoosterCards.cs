/*
 * Coordinates a fixed set of booster card views, given as injectors, and matches each card to a
 * reward model by index. Setup activates the first cards that have a model, deactivates the rest
 * and wires card events again. Show and Hide then drive only those first ActiveElements cards.
 * Card events are forwarded through the public events, and two counters raise onShowNext and
 * onCardsHidden once every active card has reported. Subclasses override Show, Hide and the
 * AnyCardHidden hook.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.View.Elements.Mainscreen;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.GeneratorCheck
{

    public class ActiveBoosterCards
    {
        public event System.Action<BoosterCardElement> onCardClicked;
        public event System.Action<BoosterCardElement> onNewCardBedge;
        public event System.Action<BoosterCardElement> onCardFacedUp;
        public event System.Action onShowNext;
        public event System.Action onCardsHidden;

        public List<BoosterCardElement> AllCards { get; private set; }
        public List<BoosterCardElementInjector> AllCardsInjectors { get; private set; }

        public int ActiveElements { get; private set; }
        public List<BoosterCardElement> ActiveCards { get; private set; }

        public ActiveBoosterCards(List<BoosterCardElementInjector> cardsInjectors)
        {
            // AllCards and AllCardsInjectors share indices, so card i always belongs to injector
            // i's game object.
            AllCards = cardsInjectors.Select(cardInjector => cardInjector.Component).ToList();
            AllCardsInjectors = cardsInjectors;
        }
        public void Setup(List<ClaimableRewardItemModel> models)
        {
            ActiveCards = new List<BoosterCardElement>();
            // With 5 cards and 3 models, cards 0-2 are set up and activated and cards 3-4 are
            // deactivated; models beyond the card count are ignored.
            ActiveElements = Mathf.Min(models.Count, AllCards.Count);
            for (int i = 0; i < AllCards.Count; i++)
            {
                var card = AllCards[i];
                if (i < models.Count)
                {
                    card.Setup(models[i]);
                    ActiveCards.Add(card);
                    AllCardsInjectors[i].gameObject.SetActive(true);
                }
                else
                {
                    AllCardsInjectors[i].gameObject.SetActive(false);
                }
            }
            // Runs each card's own ResetEvents first, then subscribes fresh handlers whose
            // counters start at zero for this Setup.
            ResetEvents();
            RegisterEvents();
        }

        private void RegisterEvents()
        {
            var ifAllHidden = IfAll(ActiveElements, OnCardsHidden);
            var ifAllShowNext = IfAll(ActiveElements, OnShowNext);

            AllCards.ForEach(card =>
            {
                // ifAllHidden is subscribed before AnyCardHidden, so on the last card to hide
                // OnCardsHidden runs before the hook. Handlers go onto every card, active or not.
                card.cardHidden += ifAllHidden;
                card.cardHidden += AnyCardHidden;
                card.cardClicked += OnCardClicked;
                card.informToShowNext += ifAllShowNext;
                card.cardFacedUp += OnCardFacedUp;
                card.onNewCardBagde += OnNewCardBadge;
            });
        }

        public void ResetEvents()
        {
            AllCards.ForEach(card => card.ResetEvents());
        }

        public virtual void Show()
        {
            for (int i = 0; i < ActiveElements; ++i)
            {
                AllCards[i].FaceUp();
            }
        }

        public virtual void Hide()
        {
            for (int i = 0; i < ActiveElements; ++i)
            {
                AllCards[i].Hide();
            }
        }

        public bool AreAllCardsAt(BoosterCardElement.CardStatus status)
        {
            // Needs Setup first, since ActiveCards is created there; with no active cards All
            // returns true.
            return ActiveCards.All(card => card.Status == status);
        }

        protected virtual void AnyCardHidden(BoosterCardElement card)
        {
        }

        private void OnCardsHidden()
        {
            // Listeners hear the event before the cards are idled and their objects deactivated.
            if (onCardsHidden != null) onCardsHidden();
            for (int i = 0; i < ActiveElements; ++i)
            {
                AllCards[i].Idle();
                AllCardsInjectors[i].gameObject.SetActive(false);
            }
        }

        private void OnCardClicked(BoosterCardElement card)
        {
            if (onCardClicked != null) onCardClicked(card);
        }

        private void OnShowNext()
        {
            if (onShowNext != null) onShowNext();
        }

        private void OnCardFacedUp(BoosterCardElement card)
        {
            if (onCardFacedUp != null) onCardFacedUp(card);
        }

        private void OnNewCardBadge(BoosterCardElement card)
        {
            if (onNewCardBedge != null) onNewCardBedge(card);
        }

        private System.Action<BoosterCardElement> IfAll(int elementsNumber, System.Action onFinish)
        {
            int callNumber = 0;
            return delegate (BoosterCardElement _)
            {
                // The counter keeps growing, so with 3 active cards onFinish runs on the third
                // call and on every call after it; with zero elements the first call already
                // fires.
                if (++callNumber >= elementsNumber)
                {
                    onFinish();
                }
            };
        }

    }
}

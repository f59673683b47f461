/*
 * Variant of the active cards that lets the player pick one card. Show picks a
 * DraftCardsStateSwitch layout by card count, and the cards are faced up or hidden only when the
 * switch reports that its change has ended. Hide keeps a marked chosen card and hides the others,
 * or falls back to the BASIC layout, whose end hides every active card. With zero or more than
 * three cards, Show does nothing.
 */
using System.Collections.Generic;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.View.Elements.Mainscreen;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.GeneratorCheck
{

    public class DraftActiveBoosterCards : ActiveBoosterCards
    {
        private DraftCardsStateSwitch stateSwitch;
        private BoosterCardElement chosenCard;
        private bool forceShow;

        public DraftActiveBoosterCards(DraftCardsStateSwitch stateSwitch, List<BoosterCardElementInjector> cardsInjectors) : base(cardsInjectors)
        {
            this.stateSwitch = stateSwitch;

            stateSwitch.stateChangeEnded += OnStateSwitchEnd;
        }

        public override void Show()
        {
            chosenCard = null;
            if (ActiveElements == 1)
            {
                // A single card uses the BASIC layout, whose end normally means hide; forceShow
                // makes that one end show the card instead.
                forceShow = true;
                stateSwitch.ForceSwitch(DraftCardsStateSwitch.State.BASIC);
            }
            else if(ActiveElements == 2)
            {
                stateSwitch.Switch(DraftCardsStateSwitch.State.TWO_CARDS);
            }
            else if(ActiveElements == 3)
            {
                stateSwitch.Switch(DraftCardsStateSwitch.State.THREE_CARDS);
            }

        }

        private void OnStateSwitchEnd()
        {
            if (stateSwitch.Current != DraftCardsStateSwitch.State.BASIC || forceShow)
            {
                base.Show();
                forceShow = false;
            }
            else
            {
                base.Hide();
            }
        }

        public void MarkChosenCard(BoosterCardElement chosenCard)
        {
            this.chosenCard = chosenCard;
        }

        public override void Hide()
        {
            // With only one card there is nothing to choose, so all active cards hide directly.
            if (ActiveCards.Count == 1)
            {
                base.Hide();
            }
            else if (ActiveCards.Contains(chosenCard))
            {
                ActiveCards.ForEach(card =>
                {
                    if (card != chosenCard)
                    {
                        card.DraftHide();
                    }
                });
            }
            else
            {
                chosenCard = null;
                stateSwitch.Switch(DraftCardsStateSwitch.State.BASIC);
            }
        }

        protected override void AnyCardHidden(BoosterCardElement card)
        {
            // Once a chosen card is marked, the first card to hide returns the layout to BASIC,
            // and the end of that switch then hides the active cards.
            if (chosenCard != null)
            {
                stateSwitch.Switch(DraftCardsStateSwitch.State.BASIC);
                chosenCard = null;
            }
        }
    }
}

/*
 * Checks the player's resources against the alternative price of the PriceContentModel given to
 * Setup.
 */
using Assets.Code.Model.Content.Price;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class CheckResourcesForAlternativePriceState : CheckResourcesForPriceState
    {
        protected override SinglePriceContentModel SinglePrice => price.AlternativePrice;
    }
}

/*
 * Checks the player's resources against the default price of the PriceContentModel given to Setup.
 */
using Assets.Code.Model.Content.Price;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class CheckResourcesForDefaultPriceState : CheckResourcesForPriceState
    {
        protected override SinglePriceContentModel SinglePrice => price.DefaultPrice;
    }
}

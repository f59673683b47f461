/*
 * Turns the server's championship promotion message into an asynchronous message of type
 * CHAMPIONSHIP_PROMOTION that carries the player's current place.
 */
using Assets.Code.Enums;

namespace Assets.Code.Model.Messages
{
    public class ChampionshipPromotionMessageModel : AsynchronousMessage
    {
        public ChampionshipPromotionMessageModel(Proto.ChampionshipPromotionMessage msg)
        {
            Place = msg.currentPlace;
        }

        public int Place { get; private set; }

        public AsynchronousMessageType Type { get { return AsynchronousMessageType.CHAMPIONSHIP_PROMOTION; } }
    }
}

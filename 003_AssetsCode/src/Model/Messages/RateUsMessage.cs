/*
 * RATE_US message with no data of its own; the constructor accepts the server message but reads
 * nothing from it.
 */
using Assets.Code.Enums;
namespace Assets.Code.Model.Messages
{
    public class RateUsMessage : AsynchronousMessage
    {
        public RateUsMessage(Proto.RateUsMessage msg)
        {
        }

        public AsynchronousMessageType Type { get { return AsynchronousMessageType.RATE_US; } }
    }
}

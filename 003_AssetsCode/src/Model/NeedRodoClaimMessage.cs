/*
 * An asynchronous message whose Type is always AsynchronousMessageType.RODO; it carries no data.
 */
namespace Assets.Code.Model
{
    using Assets.Code.Enums;

    public class NeedRodoClaimMessage : AsynchronousMessage
    {
        public AsynchronousMessageType Type { get { return AsynchronousMessageType.RODO; } }
    }
}

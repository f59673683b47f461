/*
 * Asynchronous message with no data, identified only by its LOGIN_REFUSE_WINDOW type.
 */
using Assets.Code.Enums;

namespace Assets.Code.Model.Messages
{
    public class LoginRefuseWindowMessage : AsynchronousMessage
    {
        public AsynchronousMessageType Type { get { return AsynchronousMessageType.LOGIN_REFUSE_WINDOW; } }
    }
}

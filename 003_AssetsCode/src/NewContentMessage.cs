/*
 * Asynchronous message of type NEW_CONTENT that carries only whether a content reload is forced,
 * fixed at construction.
 */
using Assets.Code.Enums;
using Assets.Code.Model;

public class NewContentMessage : AsynchronousMessage
{
    public NewContentMessage(bool isReloadForced)
    {
        IsReloadForced = isReloadForced;
    }
    public AsynchronousMessageType Type { get { return AsynchronousMessageType.NEW_CONTENT; } }
    public bool IsReloadForced { get; private set; }
}

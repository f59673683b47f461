/*
 * An asynchronous message of type REMOVED_FROM_CLAN that carries the clan name given to its
 * constructor.
 */
namespace Assets.Code.Model
{
    using Assets.Code.Enums;

    public class RemovedFromClanMessage : AsynchronousMessage
    {
        public RemovedFromClanMessage(string clanName)
        {
            this.ClanName = clanName;
        }

        public AsynchronousMessageType Type { get { return AsynchronousMessageType.REMOVED_FROM_CLAN; } }

        public string ClanName { get; private set; }
    }
}

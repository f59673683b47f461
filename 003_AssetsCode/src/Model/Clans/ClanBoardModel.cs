/*
 * Keeps the clan board's messages newest first. A full server reply replaces the list, a newly
 * accepted message goes in front, and deletion removes by id. Each change that alters the list
 * signals an update.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Clans
{
    /// <summary>The clan board: its messages, newest first.</summary>
    public class ClanBoardModel : BaseUpdatableModel
    {
        public List<ClanBoardMessageModel> Messages { get; private set; } = new List<ClanBoardMessageModel>();

        public void Update(ClanBoardReply reply)
        {
            // Sorting by creation timestamp ascending and then reversing gives newest first;
            // messages with equal timestamps end up in the reverse of their reply order.
            Messages = reply.messages.Select(m => new ClanBoardMessageModel(m)).OrderBy(m => m.Created.Timestamp).Reverse().ToList();
            SignalUpdate();
        }

        /// <summary>Adds a message the player wrote and the server accepted.</summary>
        public void Update(ClanBoardMessageModel message)
        {
            // Putting it at index 0 keeps the newest-first order without sorting again.
            Messages.Insert(0, message);
            SignalUpdate();
        }

        public void DeleteMessage(int id)
        {
            // Every message with that id is removed, and the update is signalled only if at least
            // one was found.
            if (Messages.RemoveAll(m => m.Id == id) > 0)
            {
                SignalUpdate();
            }
        }
    }
}

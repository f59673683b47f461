using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Duels;
using Assets.Code.Utils;

namespace Assets.Code.Model.Duels
{
    /// <summary>
    /// The duel chat: the items that may be sent, the messages of each side waiting to be shown,
    /// and the pause after each sent message during which no other may be sent.
    /// </summary>
    public class DuelChatModel
    {
        private readonly Queue<DuelChatItemContentModel> playerChat = new Queue<DuelChatItemContentModel>();
        private readonly Queue<DuelChatItemContentModel> opponentChat = new Queue<DuelChatItemContentModel>();
        private readonly float minimalTimeBetweenMessages;

        public event Action canChatBeSendChanged;
        public event Action chatFromPlayerArrived;
        public event Action chatFromOpponentArrived;

        public DuelChatModel(float minimalTimeBetweenMessages)
        {
            this.minimalTimeBetweenMessages = minimalTimeBetweenMessages;
            CanChatBeSend = true;
        }

        public List<DuelChatItemContentModel> AllChatItems { get { return LiveContent.AllDuelChatItems.ToList(); } }

        public bool CanChatBeSend { get; private set; }

        /// <summary>Next message of the player to show, or null when none waits.</summary>
        public DuelChatItemContentModel PopPlayerChat()
        {
            return playerChat.Count > 0 ? playerChat.Dequeue() : null;
        }

        /// <summary>Next message of the opponent to show, or null when none waits.</summary>
        public DuelChatItemContentModel PopOpponentChat()
        {
            return opponentChat.Count > 0 ? opponentChat.Dequeue() : null;
        }

        public void NotifyPlayerChat(string id)
        {
            playerChat.Enqueue(LiveContent.GetDuelChatItem(id));
            SetCanChatBeSend(false);
            Timer.AddTask(() => SetCanChatBeSend(true), minimalTimeBetweenMessages);
            if (chatFromPlayerArrived != null)
            {
                chatFromPlayerArrived();
            }
        }

        public void NotifyOpponentChat(string id)
        {
            opponentChat.Enqueue(LiveContent.GetDuelChatItem(id));
            if (chatFromOpponentArrived != null)
            {
                chatFromOpponentArrived();
            }
        }

        private void SetCanChatBeSend(bool value)
        {
            if (CanChatBeSend == value)
            {
                return;
            }
            CanChatBeSend = value;
            if (canChatBeSendChanged != null)
            {
                canChatBeSendChanged();
            }
        }
    }
}

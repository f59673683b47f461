using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model;
using Assets.Code.StateMachines.GameStateMachine;
using Dallato;

namespace Assets.Code.Managers
{
    /// <summary>
    /// Queues the messages that reach the player outside the request that caused them (level
    /// ups, rewards, clan news) until a screen shows them, one after another, through
    /// CheckForMessagesState.
    /// </summary>
    public class MessagesManager : AbstractGameManager
    {
        private readonly List<AsynchronousMessage> messages = new List<AsynchronousMessage>();

        /// <summary>
        /// Raised after a message is queued.
        /// </summary>
        public OrderedDelegate newMessage = new OrderedDelegate();

        public override void OnGameStarted()
        {
            base.OnGameStarted();
            // What the other managers only announce (a forced rename, a championship reward or promotion,
            // a challenge reward, clan news, event rewards) waits here like the messages they queue.
            Game.PlayerManager.changeName += AddMessage;
            Game.ChampionshipManager.championshipRewardReceived.Add(message => AddMessage(message));
            Game.ChampionshipManager.championshipPromotion.Add(message => AddMessage(message));
            Game.ChallengesManager.onReward.Add(message => AddMessage(message));
            Game.ClanManager.donationFinished.Add(message => AddMessage(message));
            Game.ClanManager.removedFromClanWhenOutsideClanState.Add(message => AddMessage(message));
            Game.ShortEventManager.rewardsArrived.Add(message => AddMessage(message));
            Game.ClanEventManager.rewardsArrived.Add(message => AddMessage(message));
        }

        public void AddMessage(AsynchronousMessage message)
        {
            messages.Add(message);
            newMessage.Invoke();
        }

        public bool HasMessage()
        {
            return messages.Count > 0;
        }

        public bool HasMessage(AsynchronousMessageType type)
        {
            return messages.Any(m => m.Type == type);
        }

        /// <summary>
        /// Removes and returns the oldest message the predicate accepts (any when null), or null.
        /// </summary>
        public AsynchronousMessage DequeueMessage(Predicate<AsynchronousMessage> predicate)
        {
            var message = messages.FirstOrDefault(m => predicate == null || predicate(m));
            if (message != null)
            {
                messages.Remove(message);
            }
            return message;
        }

        /// <summary>
        /// Shows the queued messages the predicate accepts (all when null).
        /// </summary>
        public void ShowMessages(Predicate<AsynchronousMessage> predicate = null)
        {
            Game.GameStateMachine.AddState<CheckForMessagesState>().Setup(predicate);
        }

        public void ShowMessagesOfTypes(params AsynchronousMessageType[] types)
        {
            ShowMessages(m => types.Contains(m.Type));
        }

        public override void OnGameStopped()
        {
            messages.Clear();
            newMessage.Clear();
            base.OnGameStopped();
        }
    }
}

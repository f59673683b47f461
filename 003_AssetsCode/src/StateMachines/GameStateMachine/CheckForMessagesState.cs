/*
 * Shows queued asynchronous messages that match a predicate, one per check. Setup stores the
 * predicate and checks at once, and each later resume checks again. A matching message is dequeued
 * and shown in a MessageState added on top. When none matches, the last state is removed. No check
 * runs before Setup has been called.
 */
using Assets.Code.Model;
using Assets.Code.Model.Messages;
using System;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class CheckForMessagesState : GameState
    {
        private Predicate<AsynchronousMessage> predicate;
        private bool wasSetup = false;

        protected override void OnResumeState()
        {
            base.OnResumeState();
            CheckIfRewardsAreWaiting();
        }

        public void Setup(Predicate<AsynchronousMessage> predicate)
        {
            this.predicate = predicate;
            wasSetup = true;
            CheckIfRewardsAreWaiting();
        }

        protected virtual void CheckIfRewardsAreWaiting()
        {
            if (wasSetup == false)
            {
                return;
            }
            
            AsynchronousMessage messageModel = Game.MessagesManager.DequeueMessage(predicate);
            if (messageModel != null)
            {
                Game.GameStateMachine.AddState<MessageState>().ShowAsynchronousMessage(messageModel);
            }
            else
            {
                Game.GameStateMachine.RemoveLastState();
            }
        }
    }
}

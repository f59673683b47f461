using System;
using System.Collections.Generic;
using Assets.Code.Managers.Network;
using ProtoBuf;

namespace Assets.Code.Managers
{
    /// <summary>
    /// A manager whose requests block input while they wait: SendGeneralRequest shows the
    /// throbber and keeps the caller's ok and fail callbacks; the reply handler calls
    /// OnGeneralReply with the outcome, which hides the throbber and calls one of them. A
    /// ServerError answering the request ends it as failed.
    /// </summary>
    public abstract class AbstractRequestGameManager : AbstractGameManager
    {
        private class PendingRequest
        {
            public Type replyType;
            public RequestCallbacks callbacks;
        }

        private readonly List<PendingRequest> pendingRequests = new List<PendingRequest>();
        private Type handledReplyType;

        protected void SendGeneralRequest<TRequest, TReply>(TRequest request, Action<TReply> onReply, Action onOk = null, Action onFail = null)
            where TRequest : class, IExtensible
            where TReply : class, IExtensible
        {
            pendingRequests.Add(new PendingRequest { replyType = typeof(TReply), callbacks = new RequestCallbacks(onOk, onFail) });
            Game.WindowManager.ShowThrobber();
            Game.ConnectionManager.SendDataAndRegister<TRequest, TReply>(request, reply =>
            {
                // OnGeneralReply without a type, called from the handler, refers to this reply.
                var previous = handledReplyType;
                handledReplyType = typeof(TReply);
                try
                {
                    onReply(reply);
                }
                finally
                {
                    handledReplyType = previous;
                }
            }, error => Finish(typeof(TReply), false));
        }

        /// <summary>
        /// Ends the oldest pending request waiting for a TReply.
        /// </summary>
        protected void OnGeneralReply<TReply>(bool result = true)
        {
            Finish(typeof(TReply), result);
        }

        /// <summary>
        /// Ends the request whose reply is being handled, or the oldest pending one.
        /// </summary>
        protected void OnGeneralReply(bool result)
        {
            Finish(handledReplyType, result);
        }

        protected void DoNothing()
        {
        }

        private void Finish(Type replyType, bool result)
        {
            var pending = pendingRequests.Find(p => replyType == null || p.replyType == replyType);
            if (pending == null)
            {
                return;
            }
            pendingRequests.Remove(pending);
            Game.WindowManager.HideThrobber();
            if (result)
            {
                pending.callbacks.SignalOk();
            }
            else
            {
                pending.callbacks.SignalFailed();
            }
        }
    }
}

using System;
using Assets.Code.Model.Proto;

namespace Assets.Code.Managers
{
    /// <summary>
    /// Asks the server whether a text the player wrote is acceptable.
    /// </summary>
    public class CensorshipManager : AbstractRequestGameManager
    {
        public void Accept(string message, Action<bool> onChecked)
        {
            SendGeneralRequest<CheckProfanityWordsRequest, CheckProfanityWordsReply>(new CheckProfanityWordsRequest { message = message }, reply =>
            {
                OnGeneralReply<CheckProfanityWordsReply>();
                onChecked(reply.isAcceptable);
            });
        }
    }
}

using System;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Duels
{
    /// <summary>Whether the duel result may still be shared to the clan wall; it is shared once.</summary>
    public class DuelShareModel
    {
        public event Action shareSend;

        public DuelShareModel(bool shareAvailable)
        {
            ShareAvailable = shareAvailable;
        }

        public bool ShareAvailable { get; private set; }

        public void Update(SendDuelResultToClanWallReply reply)
        {
            if (!reply.result)
            {
                return;
            }
            ShareAvailable = false;
            if (shareSend != null)
            {
                shareSend();
            }
        }
    }
}

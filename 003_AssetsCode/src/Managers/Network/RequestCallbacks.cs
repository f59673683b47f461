using System;

namespace Assets.Code.Managers.Network
{
    /// <summary>
    /// The ok and fail callbacks of one request; either may be null.
    /// </summary>
    public class RequestCallbacks
    {
        private readonly Action onOk;
        private readonly Action onFail;

        public RequestCallbacks(Action onOk, Action onFail)
        {
            this.onOk = onOk;
            this.onFail = onFail;
        }

        public void SignalOk()
        {
            if (onOk != null)
            {
                onOk();
            }
        }

        public void SignalFailed()
        {
            if (onFail != null)
            {
                onFail();
            }
        }
    }
}

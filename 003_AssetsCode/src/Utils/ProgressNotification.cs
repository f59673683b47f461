using System;

namespace Assets.Code.Utils
{
    /// <summary>
    /// Something that reports progress to show once: progressUpdate fires on progress, HasProgress
    /// stays true until ClearProgress.
    /// </summary>
    public interface ProgressNotification
    {
        event Action progressUpdate;

        bool HasProgress { get; }

        void ClearProgress();
    }
}

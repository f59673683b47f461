using System;

namespace Assets.Code.Utils
{
    /// <summary>
    /// Something that shows a number on a notification badge and raises update when it changes.
    /// </summary>
    public interface AmountNotification
    {
        event Action update;

        int GetAmountNotification();
    }
}

using System;

namespace Assets.Code.Utils
{
    /// <summary>
    /// One step of an ActionSequencer run: Run starts it, moveToNext lets the next step start, and
    /// finished tells that the step, when it is the last one, is done.
    /// </summary>
    public interface ActionSequence
    {
        event Action moveToNext;
        event Action finished;

        void Run();
    }
}

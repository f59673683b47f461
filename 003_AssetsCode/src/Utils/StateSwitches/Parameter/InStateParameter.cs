using System;
using System.Collections.Generic;
using Assets.Code.CorrectnessCheckers;

namespace Assets.Code.Utils.StateSwitches.Parameter
{
    /// <summary>
    /// One value a state sets on one target. A transition calls BeginApply, then LerpApply with a
    /// ratio going from 0 to 1, then EndApply, which leaves the target at the value.
    /// </summary>
    [Serializable]
    public abstract class InStateParameter : ICorrectnessChecker
    {
        public abstract void BeginApply();

        public abstract void LerpApply(float ratio);

        public abstract void EndApply();

        /// <summary>
        /// A parameter of the same target holding the target's current value.
        /// </summary>
        public abstract InStateParameter GetBaseCurrentValueCopy();

        public abstract List<CorrectionError> CheckCorrectness();
    }
}

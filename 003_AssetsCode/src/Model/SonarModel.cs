/*
 * Holds a sonar reading's minimum and maximum points, its lure, whether it is active and the
 * action to run on cancel; all are get-only and fixed by the constructor.
 */
using Assets.Code.Model.Player;
using System;

namespace Assets.Code.Model
{
    public class SonarModel
    {
        public SonarModel(int minPoints, int maxPoints, LureModel lure, bool isActive, Action onCancel)
        {
            MinPoints = minPoints;
            MaxPoints = maxPoints;
            Lure = lure;
            IsActive = isActive;
            OnCancel = onCancel;
        }


        public int MinPoints { get; }

        public int MaxPoints { get; }

        public LureModel Lure { get; }

        public bool IsActive { get; }

        public Action OnCancel { get; }
    }
}

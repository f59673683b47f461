using System;
using UnityEngine;

namespace Assets.Code.Utils.StateSwitches
{
    /// <summary>
    /// A state's own transition time and curve, used instead of the switch's when the matching
    /// override flag is set.
    /// </summary>
    [Serializable]
    public class TransitionOptions
    {
        [SerializeField] private bool overrideTime;
        [SerializeField] private float transitionTime;
        [SerializeField] private bool overrideDynamic;
        [SerializeField] private AnimationCurve transitionDynamic = AnimationCurve.Linear(0f, 0f, 1f, 1f);

        public bool OverrideTime { get { return overrideTime; } }
        public float TransitionTime { get { return transitionTime; } }
        public bool OverrideDynamic { get { return overrideDynamic; } }
        public AnimationCurve TransitionDynamic { get { return transitionDynamic; } }
    }
}

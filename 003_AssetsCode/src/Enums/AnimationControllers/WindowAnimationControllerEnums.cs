/*
 * Holds the hashes of the Animator trigger and state names used by window open and close
 * animations. Animator.StringToHash runs once, when the class loads, and callers then pass ints
 * instead of hashing strings on each call.
 */
using UnityEngine;

namespace Assets.Code.Enums.AnimationControllers
{
    public class WindowAnimationControllerEnums
    {
        public static readonly int TRIGGER_OPEN = Animator.StringToHash("Open");
        public static readonly int TRIGGER_OPENING_FINISHED = Animator.StringToHash("OpeningFinished");
        public static readonly int TRIGGER_CLOSE = Animator.StringToHash("Close");
        public static readonly int TRIGGER_CLOSING_FINISHED = Animator.StringToHash("ClosingFinished");

        /// <summary>
        /// This field hashes the same name as TRIGGER_OPEN, so the two hold equal values; one is
        /// used for a trigger parameter and the other for a state.
        /// </summary>
        public static readonly int STATE_OPEN = Animator.StringToHash("Open");
        public static readonly int STATE_OPENING = Animator.StringToHash("Opening");
        public static readonly int STATE_CLOSED = Animator.StringToHash("Closed");
        public static readonly int STATE_CLOSING = Animator.StringToHash("Closing");
    }
}

using UnityEngine;

namespace Assets.Code.Controllers.Animations
{
    /// <summary>
    /// Animates a shown fish: its animator's idle, fuse and wiggle moves, and a slow turn about
    /// its vertical axis that a drag can pause and steer.
    /// </summary>
    public class FishAnimationController : MonoBehaviour
    {
        private static readonly int IDLE_HASH = Animator.StringToHash("Idle");
        private static readonly int FUSE_HASH = Animator.StringToHash("Fuse");
        private static readonly int WIGGLE_HASH = Animator.StringToHash("Wiggle");

        [SerializeField] private float rotateSpeed = 30f;

        private bool rotating = true;

        private Animator Animator
        {
            get { return GetComponentInChildren<Animator>(); }
        }

        public void Idle()
        {
            SetTrigger(IDLE_HASH);
        }

        public void Fuse()
        {
            SetTrigger(FUSE_HASH);
        }

        public void Wiggle()
        {
            SetTrigger(WIGGLE_HASH);
        }

        public void PauseRotate()
        {
            rotating = false;
        }

        public void ResumeRotate()
        {
            rotating = true;
        }

        /// <summary>
        /// Turns the fish by the given part of a full turn (1 is 360 degrees).
        /// </summary>
        public void ChangeRotate(float part)
        {
            transform.Rotate(0f, part * 360f, 0f);
        }

        private void Update()
        {
            if (rotating)
            {
                transform.Rotate(0f, rotateSpeed * Time.deltaTime, 0f);
            }
        }

        private void SetTrigger(int hash)
        {
            var animator = Animator;
            if (animator != null)
            {
                animator.SetTrigger(hash);
            }
        }
    }
}

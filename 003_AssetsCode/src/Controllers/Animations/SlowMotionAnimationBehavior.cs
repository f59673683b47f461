using UnityEngine;

namespace Assets.Code.Controllers.Animations
{
    /// <summary>
    /// Lets the camera's animations slow the game down: while enabled, the animated timeScale is
    /// the game's Time.timeScale.
    /// </summary>
    public class SlowMotionAnimationBehavior : MonoBehaviour
    {
        [SerializeField] private float timeScale = 1f;

        private void Update()
        {
            Time.timeScale = timeScale;
        }
    }
}

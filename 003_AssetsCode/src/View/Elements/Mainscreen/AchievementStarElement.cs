/*
 * Keeps the wanted star visibility and passes it to the animator's starVisible bool whenever the
 * animator is active and enabled. OnEnable reapplies it, so a value set while inactive still takes
 * effect.
 */
namespace Assets.Code.View.Elements.Mainscreen
{
    using UnityEngine;

    public class AchievementStarElement : MonoBehaviour
    {
        [SerializeField]
        private Animator animator;
        private bool visible;
        private static readonly int STAR_VISIBLE_BOOL_HASH = Animator.StringToHash("starVisible");

        private void OnEnable()
        {
            this.SetupAnimator();
        }

        private void SetupAnimator()
        {
            if (this.animator.isActiveAndEnabled)
            {
                this.animator.SetBool(STAR_VISIBLE_BOOL_HASH, this.visible);
            }
        }

        public void SetVisible(bool visible)
        {
            this.visible = visible;
            this.SetupAnimator();
        }
    }
}

/*
 * Shows a current/target count and a name, and sets an animator's isCompleted flag once the
 * current value reaches the target. The flag is kept in a field and applied again in OnEnable,
 * because it is only written while the animator is active and enabled.
 */
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
    public class FisheryProgressElement : MonoBehaviour
    {
        /// <summary>
        /// Hashed once, so SetBool doesn't convert the parameter name on each call.
        /// </summary>
        private static readonly int IS_COMPLETED_BOOL_HASH = Animator.StringToHash("isCompleted");

        [SerializeField]
        private TextContent amountText;
        [SerializeField]
        private TextContent nameText;
        [SerializeField]
        private Animator animator;

        private bool isCompleted = false;

        public void Setup(int currentValue, int targetValue)
        {
            amountText.Text = string.Format("{0}/{1}",currentValue, targetValue);
            // Example: 5/5 or 6/5 counts as completed, while 4/5 does not.
            isCompleted = currentValue >= targetValue;
            SetupState();
        }

        public void SetName(string name)
        {
            nameText.Text = name;
        }

        public void OnEnable()
        {
            SetupState();
        }

        private void SetupState()
        {
            if( animator.isActiveAndEnabled )
            {
                animator.SetBool(IS_COMPLETED_BOOL_HASH, isCompleted);
            }
        }
    }
}

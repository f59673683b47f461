using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Minigame
{
    /// <summary>
    /// The note on the combo meter that the round's combo has beaten the player's record.
    /// </summary>
    public class NewRecordComboInfo : MonoBehaviour
    {
        private static readonly int SHOW_TRIGGER = Animator.StringToHash("show");

        [SerializeField]
        private Animator animator;

        public void ShowNewRecord()
        {
            animator.SetTrigger(SHOW_TRIGGER);
        }
    }
}

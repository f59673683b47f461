/*
 * Tutorial hand. SetVisible maps a bool onto the tutorial state switch, and StartTaping sets the
 * animator's "Taping" bool, which this class never sets back to false.
 */
using Assets.Code.Gui.StateSwitches;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
    public class HandElement : MonoBehaviour
    {
        [SerializeField]
        private ShowTutorialStateSwitch visibleStateSwitch;
        [SerializeField]
        private Animator animator;
        
        public void SetVisible(bool visible)
        {
            visibleStateSwitch.Switch(visible ? ShowTutorialStateSwitch.State.TUTORIAL_VISIBLE : ShowTutorialStateSwitch.State.TUTORIAL_HIDDEN);
        }

        public void StartTaping()
        {
            animator.SetBool("Taping", true);
        }
    }
}

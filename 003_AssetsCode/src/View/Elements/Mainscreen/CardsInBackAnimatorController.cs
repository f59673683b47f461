using System.Collections.Generic;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
    /// <summary>
    /// The stack of card backs behind the shown booster card: as many backs as cards remain are
    /// visible, each in the state of the card it stands for. Hide puts the whole stack away; Show
    /// brings it back with the given number of backs.
    /// </summary>
    public class CardsInBackAnimatorController : MonoBehaviour
    {
        private static readonly int SHOW_HASH = Animator.StringToHash("show");
        private static readonly int HIDE_HASH = Animator.StringToHash("hide");

        [SerializeField]
        private Animator animator;

        private bool showed = true;

        public BoosterCardBackElementInjector[] CardsInBack { get; set; }

        public void SetCardsVisibility(int visibleCount)
        {
            for (int i = 0; i < CardsInBack.Length; i++)
            {
                CardsInBack[i].gameObject.SetActive(i < visibleCount);
            }
        }

        public void SetCardsStates(List<BoosterElementCardStateSwitch.State> states)
        {
            for (int i = 0; i < CardsInBack.Length && i < states.Count; i++)
            {
                CardsInBack[i].Component.SetState(states[i]);
            }
        }

        public bool AreCardsShowed()
        {
            return showed;
        }

        public void Hide()
        {
            showed = false;
            SetCardsVisibility(0);
            if (animator != null)
            {
                animator.SetTrigger(HIDE_HASH);
            }
        }

        public void Show(int visibleCount)
        {
            showed = true;
            SetCardsVisibility(visibleCount);
            if (animator != null)
            {
                animator.SetTrigger(SHOW_HASH);
            }
        }
    }
}

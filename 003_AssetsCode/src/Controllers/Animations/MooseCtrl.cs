/*
 * Fires the Animator's Interact trigger in each frame in which a finished touch hits an object
 * named Moose_rig while Interactable.move is false. EndPlop fires the End trigger.
 */
using UnityEngine;
using Assets.Code.Controllers.Animators;
using Dallato;

namespace Assets.Code.Controllers.Animations
{
public class MooseCtrl : MonoBehaviour {
    int intHash = Animator.StringToHash("Interact");
    int endHash = Animator.StringToHash("End");
    private Animator anim;
    bool localInteract = false;

    // Use this for initialization
    void Start () {
        anim = GetComponent<Animator>();
    }

   public void  EndPlop()
    {
        anim.SetTrigger(endHash);
    }

	// Update is called once per frame
	void Update () {
		if (Interactable.checkRay(localInteract) && Interactable.Iname == "Moose_rig" && !Interactable.move) {
            anim.SetTrigger(intHash);
            Debug.Log("triggeredMoose");
        }
    }
}
}

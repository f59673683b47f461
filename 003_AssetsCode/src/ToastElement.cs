/*
 * Shows a single toast. Setup passes the message id to the text content, Activate enables the
 * object and sets the show animation flag, and Deactivate clears that flag before disabling the
 * object.
 */
using Dallato;
using UnityEngine;

public class ToastElement : MonoBehaviour
{
    private readonly string SHOW_ANIMATION_KEY = "show";

    [SerializeField]
    private LockitTextContent textContent;

    [SerializeField]
    private Animator animator;
    
    public void Setup(string messageId)
    {
        textContent.Text = messageId;
    }

    public void Activate()
    {
        gameObject.SetActive(true);
        animator.SetBool(SHOW_ANIMATION_KEY, true);
    }

    public void Deactivate()
    {
        animator.SetBool(SHOW_ANIMATION_KEY, false);
        gameObject.SetActive(false);
    }
}

/*
 * Drives a two-state reel tension control from a GUI button or the Space key: a press invokes
 * maxTension and sets the animator's pressed flag, a release invokes minTension and clears it.
 */
using Assets.Code.Gui;
using Dallato;
using UnityEngine;

public class MinigameReelTensionButton : MonoBehaviour
{
    public OrderedDelegate minTension = new OrderedDelegate();
    public OrderedDelegate maxTension = new OrderedDelegate();

    private bool spacePressed = false;
    [SerializeField]
    private Button button;
    [SerializeField]
    private Animator animator;
    
    private void Awake()
    {
        button.pressed += OnPressed;
        button.released += OnReleased;
    }

    private void OnPressed(Button button)
    {
        maxTension.Invoke();
        animator.SetBool("pressed", true);
    }

    private void OnReleased(Button button)
    {
        minTension.Invoke();
        animator.SetBool("pressed", false);
    }

    private void Update()
    {
        var current = Input.GetKey(KeyCode.Space);

        // The Space key is forwarded to the button only when its state changes, so SetPressed is
        // not called every frame.
        if (current != spacePressed)
        {
            spacePressed = current;

            button.SetPressed(spacePressed);
        }
    }
}

/*
 * Base for the reel tension panels. Subclasses set ReelTension from input, and changes are batched
 * so that Update refreshes the view and notifies reelTensionChangedEvent at most once per frame,
 * with the latest value. It also stores the minigame status for subclasses, and resets both when
 * reloaded.
 */
using Assets.Code.Gui;
using Dallato;
using UnityEngine;

public abstract class MinigameReelTensionPanel : MonoBehaviour, WindowPoolPart
{
    public OrderedDelegate<float> reelTensionChangedEvent = new OrderedDelegate<float>();

    private float reelTension;
    private bool reelTensionChanged = false;

    protected Assets.Code.Enums.MinigameStatus minigameStatus = Assets.Code.Enums.MinigameStatus.UNDEFINED;

    public virtual void SetupTutorialFishing(bool isTutorialFishing) { }
    public virtual void SetupTutorialHandVisible () { }
    public virtual void SetWarnings(bool showLineTooLooseEffects, bool showLineIsGoingToBreakEffects) { }

    public virtual void SetupMinigameState(Assets.Code.Enums.MinigameStatus state)
    {
        minigameStatus = state;
    }

    protected virtual void Start() { }
    protected virtual void SetView(float tension) { }

    protected float ReelTension
    {
        get
        {
            return reelTension;
        }
        set
        {
            // Assigning an unchanged value does not mark a change, so a repeated 0 or 1 from input
            // triggers no update.
            if (reelTension != value)
            {
                reelTension = value;
                reelTensionChanged = true;
            }
        }
    }

    protected Assets.Code.Enums.MinigameStatus Status
    {
        get
        {
            return minigameStatus;
        }
    }

    private void Update()
    {
        if (reelTensionChanged)
        {
            reelTensionChanged = false;

            SetView(ReelTension);
            reelTensionChangedEvent.Invoke(reelTension);
        }
    }

    public virtual void ReloadOnPop()
    {
        // Because listeners are cleared first, the reset to 0 (reported on the next Update)
        // reaches only listeners added after this call.
        reelTensionChangedEvent.Clear();
        ReelTension = 0.0f;
        SetupMinigameState(Assets.Code.Enums.MinigameStatus.UNDEFINED);
    }
}

/*
 * Adds shared visual feedback to the input-specific tension panels: a rounded percentage label,
 * swipe hint and swipe target animations, line warning animations and a tutorial hand. The swipe
 * target and tutorial hand show only while the status is WAIT_FOR_ACTION, and the hand only during
 * tutorial fishing. The swipe hint also requires that no touch is down. These states are
 * recomputed whenever the status changes, and the swipe animations also when the panel is enabled.
 */
using Dallato;
using Assets.Code.Gui.StateSwitches;
using UnityEngine;

public class MinigameReelTensionStandardPanel : MinigameReelTensionPanel
{
    /// <summary>
    /// Animator parameter IDs are hashed once, so each SetBool call avoids a string lookup.
    /// </summary>
    private static readonly int SWIPE_SHOW_BOOL_HASH_ID = Animator.StringToHash("swipeShow");
    private static readonly int SHOW_SWIPE_TARGET_BOOL_HASH_ID = Animator.StringToHash("showSwipeTarget");

    private static readonly int LINE_TENSION_TOO_LOW_BOOL_HASH_ID = Animator.StringToHash("line_tension_low");
    private static readonly int LINE_TENSION_TOO_HIGH_BOOL_HASH_ID = Animator.StringToHash("line_tension_high");

    [SerializeField]
    private TextContent tensionPercentage;

    [SerializeField]
    private ElementVisibilityStateSwitch tutorialHandVisibilityStateSwitch;

    [SerializeField]
    private Animator swipeTargetAnimator;

    [SerializeField]
    private Animator warningAnimator;

    [SerializeField]
    private Animator swipeAnimator;

    private bool touchDown = false;

    private float grabElementZPosition;

    private bool isTutorialFishing;

    public override void SetupTutorialFishing(bool isTutorialFishing)
    {
        this.isTutorialFishing = isTutorialFishing;
        SetupTutorialHandVisible();
    }

    public override void SetupTutorialHandVisible()
    {
        tutorialHandVisibilityStateSwitch.Visible =
            isTutorialFishing && minigameStatus == Assets.Code.Enums.MinigameStatus.WAIT_FOR_ACTION;
    }

    public override void SetWarnings(bool showLineTooLooseEffects, bool showLineIsGoingToBreakEffects)
    {
        // Skips the parameter updates while the animator's object or component is inactive or
        // disabled.
        if(warningAnimator.isActiveAndEnabled)
        {
            warningAnimator.SetBool(LINE_TENSION_TOO_LOW_BOOL_HASH_ID, showLineTooLooseEffects);
            warningAnimator.SetBool(LINE_TENSION_TOO_HIGH_BOOL_HASH_ID, showLineIsGoingToBreakEffects);
        }
    }

    public override void SetupMinigameState(Assets.Code.Enums.MinigameStatus state)
    {
        base.SetupMinigameState(state);
        SetupSwipeAnimations();
        SetupTutorialHandVisible();
    }

    /// <summary>
    /// Parameter updates are skipped while animators are inactive, so they are reapplied here on
    /// enable.
    /// </summary>
    private void OnEnable()
    {
        SetupSwipeAnimations();
    }

    private void SetupSwipeAnimations()
    {
        SetupShowSwipeAnimation();
        SetupSwipeTargetAnimation();
    }

    protected void SetupShowSwipeAnimation()
    {
        if (swipeAnimator.isActiveAndEnabled)
        {
            swipeAnimator.SetBool(SWIPE_SHOW_BOOL_HASH_ID,
                minigameStatus == Assets.Code.Enums.MinigameStatus.WAIT_FOR_ACTION && !touchDown);
        }
    }

    private void SetupSwipeTargetAnimation()
    {
        // Unlike the swipe animator, this one may be left unassigned.
        if (swipeTargetAnimator != null && swipeTargetAnimator.isActiveAndEnabled)
        {
            swipeTargetAnimator.SetBool(SHOW_SWIPE_TARGET_BOOL_HASH_ID,
                minigameStatus == Assets.Code.Enums.MinigameStatus.WAIT_FOR_ACTION);
        }
    }

    protected override void SetView(float tension)
    {
        base.SetView(tension);

        if (tensionPercentage != null)
        {
            // Example: tension 0.456 gives Mathf.Round(45.6) = 46, shown as 46%.
            tensionPercentage.Text = Mathf.Round(tension * 100.0f) + "%";
        }
    }

    public override void ReloadOnPop()
    {
        base.ReloadOnPop();

        touchDown = false;
        warningAnimator.SetBool(LINE_TENSION_TOO_LOW_BOOL_HASH_ID, false);
        warningAnimator.SetBool(LINE_TENSION_TOO_HIGH_BOOL_HASH_ID, false);
        swipeAnimator.SetBool(SHOW_SWIPE_TARGET_BOOL_HASH_ID, false);
    }
}

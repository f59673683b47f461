/*
 * Drives the rod Animator from a MinigameModel. StartMinigame subscribes to status and value
 * changes and replays both once for the current state. On each status change the blend parameters
 * and layer weights are cleared; then the Cast or ReelIn trigger fires, or a coroutine ramps up
 * the Shake layer while the minigame waits for action. During PULL_DOWN and PULL_LEFT_RIGHT, value
 * changes set the Down layer weight, the reel speed and the left-right blend. Leaving the Cast
 * state raises rodThrownEvent, and RodEvents.releaseLure is forwarded to lureReleaseEvent.
 */
using System.Collections;
using Assets.Code.Controllers.Animations;
using Assets.Code.Controllers.Animators;
using Assets.Code.Model.Minigame;
using Assets.Code.Enums;
using UnityEngine;
using Dallato;

namespace Assets.Code.Controllers.Animations
{
[RequireComponent(typeof(RodEvents))]
[RequireComponent(typeof(RodElements))]
public class RodAnimationController : MonoBehaviour
{
    public OrderedDelegate rodThrownEvent = new OrderedDelegate();
    public OrderedDelegate lureReleaseEvent = new OrderedDelegate();

    public Transform RodLineEndTransform => RodElements.RodLineEndTransform;
    public Transform LureBoneTransform => RodElements.LureBoneTransform;

    private Animator rodAnimator;
    private OnStateExitEventAnimatorBehaviour onStateExitEventAnimatorBehaviour;

    private MinigameModel minigame;

    private static readonly string SHAKE_LAYER = "Shake";
    private static readonly string DOWN_LAYER = "Down";

    /// <summary>
    /// Looked up once in Awake; GetLayerIndex returns -1 when the Animator has no layer with that
    /// name.
    /// </summary>
    private int shakeLayerIndex;
    private int downLayerIndex;

    private static readonly int IDLE_TRIGGER_PARAMETER_HASH = Animator.StringToHash("Idle");
    private static readonly int CAST_TRIGGER_PARAMETER_HASH = Animator.StringToHash("Cast");
    private static readonly int REEL_IN_TRIGGER_PARAMETER_HASH = Animator.StringToHash("ReelIn");

    private static readonly int REEL_SPEED_FLOAT_PARAMETER_HASH = Animator.StringToHash("ReelSpeed");
    private static readonly int LEFT_RIGHT_FLOAT_PARAMETER_HASH = Animator.StringToHash("LeftRight");

    private static readonly int CAST_STATE_NAME_HASH = Animator.StringToHash("Cast");

    public void StartMinigame(MinigameModel minigame)
    {
        this.minigame = minigame;
        minigame.RegisterOnStatusChangeListener(OnMinigameStatusChanged);
        minigame.RegisterOnChangeListener(OnMinigameChanged);

        // Replays the current status and values so the rod matches a minigame that is already in
        // progress.
        OnMinigameStatusChanged(minigame.Status);
        OnMinigameChanged();
    }

    public void FinishMinigame()
    {
        if(minigame == null)
        {
            return;
        }

        // Only a success sends the rod back to Idle; otherwise the animator stays in its current
        // state.
        if(minigame.IsSuccess)
        {
            rodAnimator.SetTrigger(IDLE_TRIGGER_PARAMETER_HASH);
        }

        minigame.UnregisterOnStatusChangeListener(OnMinigameStatusChanged);
        minigame.UnregisterOnChangeListener(OnMinigameChanged);
        minigame = null;
        // Only rodThrownEvent is cleared here; lureReleaseEvent keeps its handlers until
        // OnDestroy.
        rodThrownEvent.Clear();
    }

    private void Awake()
    {
        rodAnimator = GetComponent<Animator>();

        shakeLayerIndex = rodAnimator.GetLayerIndex(SHAKE_LAYER);
        downLayerIndex = rodAnimator.GetLayerIndex(DOWN_LAYER);

        // Subscribed in Awake and removed in OnDestroy, so lure releases are forwarded for the
        // component's whole life, not only while it is enabled.
        RodEvents.releaseLure += lureReleaseEvent.Invoke;
    }

    private void OnEnable()
    {
        // Fetched again on every enable and unsubscribed on disable.
        onStateExitEventAnimatorBehaviour = rodAnimator.GetBehaviour<OnStateExitEventAnimatorBehaviour>();

        onStateExitEventAnimatorBehaviour.onStateExitEvent += OnRodAnimationStateExit;
    }

    private void OnDisable()
    {
        if(onStateExitEventAnimatorBehaviour != null) {
            onStateExitEventAnimatorBehaviour.onStateExitEvent -= OnRodAnimationStateExit;
        }
    }

    private void OnDestroy()
    {
        if(minigame != null) {
            // Unsubscribes from the minigame before the delegates are destroyed.
            FinishMinigame();
        }

        rodThrownEvent.Destroy();
        lureReleaseEvent.Destroy();

        RodEvents.releaseLure -= lureReleaseEvent.Invoke;
    }

    private void OnMinigameStatusChanged(MinigameStatus status)
    {
        ResetAnimations();

        switch(status)
        {
            case MinigameStatus.ROD_THROWING:
                rodAnimator.SetTrigger(CAST_TRIGGER_PARAMETER_HASH);
                break;

            case MinigameStatus.PULL_OUT:
                rodAnimator.SetTrigger(REEL_IN_TRIGGER_PARAMETER_HASH);
                break;

            case MinigameStatus.WAIT_FOR_ACTION:
                StartCoroutine(Shaking());
                break;
        }
    }

    private void OnMinigameChanged()
    {
        switch(minigame.Status)
        {
            case MinigameStatus.PULL_DOWN:
            case MinigameStatus.PULL_LEFT_RIGHT:
                // Mathf.Lerp clamps its t. Example with closest weight 0.2, farthest weight 0.8
                // and tension 0.6: at z = 0.5 the result is 0.5, times 0.6 gives 0.3, and Lerp(1,
                // 0.3, 1.5) stays 0.3. At z = -0.5 the result is 0.2, times 0.6 gives 0.12, and
                // Lerp(1, 0.12, 0.5) gives 0.56. At z = -1 the weight is 1.
                float maxLayerWeight = Mathf.Lerp(RodElements.MaxPullLayerWeightInClosestFightingPosition, RodElements.MaxPullLayerWeightInFarthestPosition, minigame.FishPosition.z);
                maxLayerWeight *= minigame.LineTension;
                maxLayerWeight = Mathf.Lerp(1f, maxLayerWeight, minigame.FishPosition.z + 1f);
                rodAnimator.SetLayerWeight(downLayerIndex, maxLayerWeight);
                rodAnimator.SetFloat(REEL_SPEED_FLOAT_PARAMETER_HASH, minigame.ReelTension);

                // Negative x uses the left multiplier and other values of x the right one, so each
                // side is scaled separately. For example, x = -0.5 with a left multiplier of 2
                // gives LeftRight -1.
                float leftRightParameter = (minigame.FishPosition.x < 0f ? RodElements.LeftRotationMultiplier : RodElements.RightRotationMultiplier);
                float leftRightAnimationPosition = minigame.FishPosition.x * leftRightParameter;
                rodAnimator.SetFloat(LEFT_RIGHT_FLOAT_PARAMETER_HASH, leftRightAnimationPosition);
                break;
        }
    }

    private IEnumerator Shaking()
    {
        while(minigame != null && minigame.Status == MinigameStatus.WAIT_FOR_ACTION)
        {
            yield return null;

            if(minigame != null)
            {
                // Checked every frame until the status changes or the minigame is cleared. The
                // weight is TimeInStatus / WaitForActionMaxTime clamped to 0..1; for example, 1.5
                // of 3 seconds gives 0.5.
                rodAnimator.SetLayerWeight(shakeLayerIndex, Mathf.Clamp01(minigame.TimeInStatus / minigame.WaitForActionMaxTime));
            }
        }
    }

    private void ResetAnimations()
    {
        // Runs before every status switch so that values from the previous phase don't carry over;
        // this also zeroes the shake weight after the coroutine ends.
        rodAnimator.SetFloat(REEL_SPEED_FLOAT_PARAMETER_HASH, 0f);
        rodAnimator.SetFloat(LEFT_RIGHT_FLOAT_PARAMETER_HASH, 0f);
        rodAnimator.SetLayerWeight(downLayerIndex, 0f);
        rodAnimator.SetLayerWeight(shakeLayerIndex, 0f);
    }

    private void OnRodAnimationStateExit(int stateNameHash)
    {
        if(stateNameHash == CAST_STATE_NAME_HASH)
        {
            rodThrownEvent.Invoke();
        }
    }

    private RodElements rodElements;
    private RodElements RodElements => rodElements ?? (rodElements = GetComponent<RodElements>());

    private RodEvents rodEvents;
    private RodEvents RodEvents => rodEvents ?? (rodEvents = GetComponent<RodEvents>());
}
}

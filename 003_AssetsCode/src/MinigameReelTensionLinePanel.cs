/*
 * Reads reel tension from the vertical position of a drag between two marker widgets and moves a
 * grab element along the segment between them. Tension is the touch's world y inverse-interpolated
 * between the min and max markers, so it stays within 0..1. The element's x and z stay at their
 * starting values. Releasing the touch while the status is WAIT_FOR_ACTION resets tension and
 * hides the element, and the start hint is visible only in that state.
 */
using Dallato;
using Dallato.Input.Events;
using Assets.Code.Gui.StateSwitches;
using UnityEngine;

public class MinigameReelTensionLinePanel : MinigameReelTensionStandardPanel
{
    [SerializeField]
    private Widget minPosition;

    [SerializeField]
    private Widget maxPosition;

    [SerializeField]
    private ElementVisibilityStateSwitch startElementStateSwitch;

    [SerializeField]
    private Widget grabElement;

    private Vector3 initGrabElementPosition;

    protected override void Start()
    {
        Util.GetGestureHandlers(gameObject).move.Add(OnTouchMoved);
        Util.GetGestureHandlers(gameObject).touchDown.Add(OnTouchDown);
        Util.GetGestureHandlers(gameObject).touchUp.Add(OnTouchUp);

        // World position at Start; only its x and z are reused when the element is placed.
        initGrabElementPosition = grabElement.transform.position;

        // This "default" snapshot is reloaded in ReloadOnPop to restore the element's state.
        grabElement.SaveVolume("default");
    }

    private bool OnTouchUp(TouchUpInfo arg)
    {
        SetTouchDown(false);

        if (minigameStatus == Assets.Code.Enums.MinigameStatus.WAIT_FOR_ACTION)
        {
            ReelTension = 0.0f;
            UpdateGrabElementPosition();
            grabElement.gameObject.SetActive(false);
        }

        return true;
    }

    private bool OnTouchDown(TouchDownInfo arg)
    {
        SetTouchDown(true);

        return true;
    }

    private void SetTouchDown(bool isTouchDown)
    {
        if (grabElement != null)
        {
            grabElement.gameObject.SetActive(true);
            SetupShowSwipeAnimation();
        }
    }

    private bool ResetTension(PanInfo panInfo)
    {
        ReelTension = 0.0f;
        UpdateGrabElementPosition();

        return false;
    }

    private bool OnMoveOut(MoveOutInfo moveOutInfo)
    {
        return true;
    }

    private bool OnTouchMoved(PanInfo panInfo)
    {
        // Example: min y 0 and max y 4 with a touch at y 1 give 0.25; touches below min or above
        // max clamp to 0 or 1.
        ReelTension = Mathf.InverseLerp(
            minPosition.transform.position.y, 
            maxPosition.transform.position.y, 
            panInfo.WorldPosition.y);

        UpdateGrabElementPosition();

        return true;
    }

    private void UpdateGrabElementPosition()
    {
        // Converts tension back into a point on the min-max segment, so the element tracks the
        // clamped value rather than the raw touch.
        Vector3 targetPosition = Vector3.Lerp(minPosition.transform.position, maxPosition.transform.position, ReelTension);
        targetPosition.z = initGrabElementPosition.z;
        targetPosition.x = initGrabElementPosition.x;

        grabElement.SetWorldPosition(targetPosition);
    }

    private Vector3 GetNormalizedInXY(Vector3 vector)
    {
        return new Vector3(vector.x, vector.y).normalized;
    }

    public override void SetupMinigameState(Assets.Code.Enums.MinigameStatus state)
    {
        base.SetupMinigameState(state);

        startElementStateSwitch.Visible = state == Assets.Code.Enums.MinigameStatus.WAIT_FOR_ACTION;
    }

    public override void ReloadOnPop()
    {
        base.ReloadOnPop();
        grabElement.LoadVolume("default");
    }
}

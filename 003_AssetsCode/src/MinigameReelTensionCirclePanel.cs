/*
 * Reads reel tension from a touch dragged in the ring between an inner and an outer circle
 * collider, and shows it by moving a grab element and changing a radius in the circle's shader.
 * Touches inside the inner circle drop tension to 0 and pin the element to the inner edge, while
 * leaving the panel sets tension to 1 and pins it to the outer edge. Between the two circles,
 * tension grows linearly with distance from the inner centre. Releasing the touch while the status
 * is WAIT_FOR_ACTION resets tension and hides the element.
 */
using Dallato;
using Dallato.Input.Events;
using UnityEngine;

public class MinigameReelTensionCirclePanel : MinigameReelTensionStandardPanel
{
    private float originalArrowWidth = 0.0f;

    [SerializeField]
    private Renderer circleRenderer;

    [SerializeField]
    private GameObject panelBackground;

    [SerializeField]
    private SphereCollider panelSphereCollider;

    [SerializeField]
    private SphereCollider innerSphereCollider;

    [SerializeField]
    private Widget grabElement;

    private bool touchDown = false;

    /// <summary>
    /// Local position of the grab element at Start; its z is kept on every move, and the whole
    /// position is restored in ReloadOnPop.
    /// </summary>
    private Vector3 grabElementPosition;

    protected override void Start()
    {
        base.Start();

        Util.GetGestureHandlers(gameObject).move.Add(OnTouchMoved);
        Util.GetGestureHandlers(gameObject).moveOut.Add(OnMoveOut);
        Util.GetGestureHandlers(gameObject).touchDown.Add(OnTouchDown);
        Util.GetGestureHandlers(gameObject).touchUp.Add(OnTouchUp);
        Util.GetGestureHandlers(innerSphereCollider.gameObject).move.Add(ResetTension);

        // Gives this renderer its own copy of the material, so setting _Radius in SetView does not
        // change the shared material.
        circleRenderer.material = Instantiate(circleRenderer.sharedMaterial);
        grabElementPosition = grabElement.GetLocalPosition();
    }

    private bool OnTouchUp(TouchUpInfo arg)
    {
        SetTouchDown(false);

        if (minigameStatus == Assets.Code.Enums.MinigameStatus.WAIT_FOR_ACTION)
        {
            ReelTension = 0.0f;
            SetGrabElementPosition(Vector3.zero);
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
        touchDown = isTouchDown;

        if (grabElement != null)
        {
            grabElement.gameObject.SetActive(true);
            SetupShowSwipeAnimation();
        }
    }

    private bool ResetTension(PanInfo panInfo)
    {
        ReelTension = 0.0f;
        SetGrabElementPosition(GetNormalizedInXY(grabElement.GetLocalPosition()) * innerSphereCollider.radius);

        return false;
    }

    private bool OnMoveOut(MoveOutInfo moveOutInfo)
    {
        ReelTension = 1.0f;
        SetGrabElementPosition(GetNormalizedInXY(grabElement.GetLocalPosition()) * panelSphereCollider.radius);

        return true;
    }

    private bool OnTouchMoved(PanInfo panInfo)
    {
        if (!touchDown)
        {
            SetTouchDown(true);
        }

        Vector3 touchPositionInside = panelBackground.transform.InverseTransformPoint(panInfo.WorldPosition);
        Vector3 innerCenterInside = panelBackground.transform.InverseTransformPoint(innerSphereCollider.transform.position);
        // Flattening z to the inner centre's depth keeps the distance within the panel's plane.
        touchPositionInside.z = innerCenterInside.z;

        Vector3 distanceFromInner = touchPositionInside - innerCenterInside;

        // Example: with inner radius 1 and outer radius 3, a touch 2 units from the centre gives
        // (2 - 1) / (3 - 1) = 0.5, and any touch inside the inner circle clamps to 0.
        ReelTension = Mathf.Clamp01((distanceFromInner.magnitude - innerSphereCollider.radius) /
            (panelSphereCollider.radius - innerSphereCollider.radius));

        // At full tension the element is pinned to the outer edge instead of following a touch
        // beyond it.
        if (ReelTension >= 1.0f)
        {
            SetGrabElementPosition(GetNormalizedInXY(touchPositionInside) * panelSphereCollider.radius);
        }
        else
        {
            SetGrabElementPosition(distanceFromInner);
        }

        return true;
    }

    private void SetGrabElementPosition(Vector3 newPosition)
    {
        newPosition.z = grabElementPosition.z;
        grabElement.SetLocalPosition(newPosition);
    }

    private Vector3 GetNormalizedInXY(Vector3 vector)
    {
        return new Vector3(vector.x, vector.y).normalized;
    }

    protected override void SetView(float tension)
    {
        base.SetView(tension);

        // Maps tension 0..1 onto a shader radius running from half the inner-to-outer ratio up to
        // 0.5. With inner 1 and outer 4, factor is 0.125, so tension 0.5 gives 0.5 * 0.375 + 0.125
        // = 0.3125.
        float factor = innerSphereCollider.radius / panelSphereCollider.radius * 0.5f;
        circleRenderer.material.SetFloat("_Radius", tension * (0.5f - factor) + factor);
    }

    public override void ReloadOnPop()
    {
        base.ReloadOnPop();
        grabElement.SetLocalPosition(grabElementPosition);
    }
}

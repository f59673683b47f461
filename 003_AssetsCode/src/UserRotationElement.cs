/*
 * Rotates a target object when the user drags across this object's box collider, and spins it on
 * its own while it is not pressed. Awake records the starting rotation for Reset and hooks touch
 * down, move and up. The press flag those handlers set decides whether Update's auto-spin runs,
 * and both paths go through Rotate.
 */
using Dallato;
using Dallato.Input;
using Dallato.Input.Events;
using UnityEngine;

public class UserRotationElement : MonoBehaviour
{

    [SerializeField]
    private GameObject rotatingGameObject;
    [SerializeField]
    private float factorX = 1.0f;
    [SerializeField]
    private float factorY = 1.0f;
    [SerializeField]
    private float autoAngleXRotation;
    [SerializeField]
    private float autoAngleYRotation;
    [SerializeField]
    private bool allowAutoDirectionChange;

    private bool pressed;
    private float xDirection = 1;
    /// <summary>
    /// Signs for the auto-spin; they follow the last drag's direction only when
    /// allowAutoDirectionChange is set.
    /// </summary>
    private float yDirection = 1;

    private BoxCollider boxCollider;
    private Quaternion initialRotation;

    public void Awake()
    {
        initialRotation = rotatingGameObject.transform.localRotation;

        boxCollider = GetComponent<BoxCollider>();

        GestureHandlers gestureHandlers = Dallato.Util.GetGestureHandlers(gameObject);
        gestureHandlers.touchDown.Set(OnPress);
        gestureHandlers.move.Set(OnMove);
        gestureHandlers.touchUp.Set(OnRelease);
    }

    public void Reset()
    {
        rotatingGameObject.transform.localRotation = initialRotation;
    }

    private bool OnPress(TouchDownInfo touchInfo)
    {
        pressed = true;
        return true;
    }

    private bool OnMove(PanInfo panInfo)
    {
        if (!enabled)
        {
            return false;
        }

        Camera camera = Root.GetInstance().MainCamera;

        //x pixel 
        float gameObjectSizeXinPx = (boxCollider.bounds.size.x / (2 * camera.orthographicSize * camera.aspect));
        // The size term is the collider's share of the visible world width (2 × orthographicSize ×
        // aspect), so a drag across the object's full on-screen width turns 180 degrees; for
        // example, size 5, aspect 2 and a collider 4 wide give 0.2, which is 200 px at 1000 px
        // wide, so a 100 px drag to the right gives -90.
        float angleX = (-180 * panInfo.Delta.x) / (camera.pixelWidth * gameObjectSizeXinPx);

        //y pixel 
        float gameObjectSizeYinPx = (boxCollider.bounds.size.y / (2 * camera.orthographicSize * camera.aspect));
        float angleY = (180 * panInfo.Delta.y) / (camera.pixelWidth * gameObjectSizeYinPx);

        if (allowAutoDirectionChange)
        {
            xDirection = angleX < 0 ? -1 : 1;
            yDirection = angleY < 0 ? -1 : 1;
        }

        Rotate(angleX, angleY);

        return true;
    }

    private void Update()
    {

        if (!pressed)
        {
            if (autoAngleXRotation != 0f || autoAngleYRotation != 0)
            {
                // Auto angles act as degrees per second, because each frame scales them by
                // deltaTime.
                Rotate(xDirection * autoAngleXRotation * Time.deltaTime, this.yDirection * this.autoAngleYRotation * Time.deltaTime);
            }
        }
    }

    private void Rotate(float angleX, float angleY)
    {
        rotatingGameObject.transform.Rotate(Vector3.up, angleX * factorX, Space.World);
        rotatingGameObject.transform.Rotate(Vector3.right, angleY * factorY, Space.World);
        // After yaw and pitch about world axes, the local roll is wrapped into -180..180 and
        // clamped to ±30; for example, 300 becomes -60 and then -30.
        rotatingGameObject.transform.localEulerAngles = new Vector3(rotatingGameObject.transform.localEulerAngles.x, rotatingGameObject.transform.localEulerAngles.y, Mathf.Clamp(ToNormalizedAngle(rotatingGameObject.transform.localEulerAngles.z), -30, 30));
    }

    private bool OnRelease(TouchUpInfo touchInfo)
    {
        pressed = false;
        return true;
    }

    private float ToNormalizedAngle(float angle)
    {
        while (angle > 180) angle -= 360;
        while (angle < -180) angle += 360;
        return angle;
    }
}

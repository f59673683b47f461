/*
 * Turns a second hand from the system clock every frame and fires a shake trigger twice a minute.
 */
using UnityEngine;

public class ClockAnimation : MonoBehaviour
{
    [SerializeField]
    private Transform seconds;
    [SerializeField]
    private Animator clockShake;
    private const float secondsToDegrees = 360f / 60;

    void Start()
    {

    }

    void Update()
    {
        var CurrentTime = System.DateTime.Now;

        // Six degrees per second, negated so the hand turns clockwise: at 15 seconds the hand sits
        // at -90 degrees.
        seconds.localRotation = Quaternion.Euler(0f, 0f, CurrentTime.Second * -secondsToDegrees);

        // Update runs every frame, so the trigger is set on every frame during seconds 29 and 59,
        // not just once.
        if (CurrentTime.Second == 59 || CurrentTime.Second == 29)
        {
            clockShake.GetComponent<Animator>().SetTrigger("shake");
        }
    }
}

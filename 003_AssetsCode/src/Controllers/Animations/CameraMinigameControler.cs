/*
 * Moves the minigame camera with Animator triggers and by turning it toward the hooked fish.
 * SetMinigameModel subscribes to status changes and also applies the current status straight away,
 * which fires the cast, pull-out or zoom-out triggers. RegisterFish stores the fish and turns on
 * root motion. Until a PULL_OUT or FINISHED status clears the fish, Update eases the camera's yaw
 * toward it, clamped to the configured range. Awake must run before RegisterFish or any status
 * change, because it caches the Animator and the resting rotation.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Minigame;
using UnityEngine;

namespace Assets.Code.Controllers.Animations
{
    [RequireComponent(typeof(SlowMotionAnimationBehavior))]
    [RequireComponent(typeof(Animator))]
    [RequireComponent(typeof(IPhoneXSafeAreaCheat))]
    public class CameraMinigameControler : MonoBehaviour
    {
        private static readonly int CAMERA_CAST_HASH = Animator.StringToHash("Cast_trg");
        private static readonly int CAMERA_PULL_HASH = Animator.StringToHash("PullOut_trg");
        private static readonly int CAMERA_ZOOM_OUT_HASH = Animator.StringToHash("ZoomOut_trg");

        [SerializeField] private float maxYRotation;
        [SerializeField] private float minYRotation;
        [SerializeField] private float speed;
        [SerializeField] private float rotationAngelReduction;

        private Quaternion basicRotation;
        private Transform fish;
        private MinigameModel minigame;
        private Animator animator;

        public bool SlowMotionAllowed
        {
            get
            {
                // The flag lives on the required SlowMotionAnimationBehavior component, so this
                // reads that component's enabled state rather than a field.
                return GetComponent<SlowMotionAnimationBehavior>().enabled;
            }
            set
            {
                GetComponent<SlowMotionAnimationBehavior>().enabled = value;
                // Every assignment, true or false, puts the global time scale back to normal
                // speed, so any slow motion in progress ends here.
                Time.timeScale = 1;
            }
        }

        private void Awake()
        {
            // The resting rotation is captured once, and Update always builds the yaw on top of
            // it, not on the current rotation, so the offset never accumulates.
            basicRotation = transform.rotation;
            animator = GetComponent<Animator>();
        }

        public void SetUp(float minY, float maxY, float speed, float rotationAngel)
        {
            this.maxYRotation = maxY;
            this.minYRotation = minY;
            this.speed = speed;
            this.rotationAngelReduction = rotationAngel;
        }

        public void SetMinigameModel(MinigameModel minigame)
        {
            this.minigame = minigame;

            minigame.RegisterOnStatusChangeListener(OnMinigameStatusChanged);
            // Replaying the current status makes a model that is already mid-game, for example in
            // ROD_THROWING, start the matching animation without waiting for the next change.
            OnMinigameStatusChanged(minigame.Status);
        }

        public void RegisterFish(GameObject fish)
        {
            this.fish = fish.transform;
            // Root motion stays on only while a fish is tracked; UnregisterFish turns it off
            // again.
            animator.applyRootMotion = true;
        }

        private float calculateDirAngle(Vector3 dir)
        {
            // The y component is dropped, so the angle is measured in the horizontal plane only,
            // in degrees from the +x axis: (0,0,1) gives 90 and (1,0,0) gives 0.
            Vector2 normDir = new Vector2(dir.x, dir.z);
            normDir.Normalize();
            return Mathf.Atan2(normDir.y, normDir.x) * Mathf.Rad2Deg;
        }

        private float calculateRotation()
        {
            Vector3 dirVec = this.fish.position - this.transform.position;
            // 90 minus the angle turns it into an offset from +z, so a fish straight ahead along
            // +z gives 0. A fish along +x gives 90, which a reduction of 0.5 scales to 45 before
            // the clamp to [minYRotation, maxYRotation].
            float angle = (90 - this.calculateDirAngle(dirVec)) * rotationAngelReduction;
            if (angle < minYRotation) return minYRotation;
            else if (angle > maxYRotation) return maxYRotation;
            else return angle;
        }

        private void Update()
        {
            if (fish != null)
            {
                Quaternion a = basicRotation;
                // Only the yaw is computed; X and Z come from the basic rotation. Slerp eases
                // toward the target at speed × deltaTime per frame and clamps t, so a large step
                // snaps.
                Quaternion b = Quaternion.Euler(0, this.calculateRotation(), 0);
                // Right-multiplying applies the yaw in the local frame of the resting rotation, so
                // its pitch and roll are kept.
                a *= b;
                transform.rotation = Quaternion.Slerp(transform.rotation, a, Time.deltaTime * this.speed);
            }
        }

        private void UnregisterFish()
        {
            animator.applyRootMotion = false;
            fish = null;
        }

        private void PlayCastAnimation()
        {
            // Clearing a zoom-out trigger that is still set from an earlier round stops it from
            // firing right after the cast.
            animator.ResetTrigger(CAMERA_ZOOM_OUT_HASH);
            animator.SetTrigger(CAMERA_CAST_HASH);
        }

        private void PlayPullOutAnimation()
        {
            animator.SetTrigger(CAMERA_PULL_HASH);
        }

        private void PlayZoomOutAnimation()
        {
            animator.SetTrigger(CAMERA_ZOOM_OUT_HASH);
        }

        private void OnMinigameStatusChanged(MinigameStatus status)
        {
            switch (status)
            {
                case MinigameStatus.ROD_THROWING:
                    PlayCastAnimation();
                    break;
                case MinigameStatus.PULL_OUT:
                    // Clearing the fish first stops Update from fighting the pull-out animation
                    // over the rotation, and it turns root motion off.
                    UnregisterFish();
                    PlayPullOutAnimation();
                    PlayZoomOutAnimation();
                    break;
                case MinigameStatus.FINISHED:
                    UnregisterFish();

                    // A successful finish sets no zoom-out trigger here; only a failed one does.
                    if (!minigame.IsSuccess)
                    {
                        PlayZoomOutAnimation();
                    }
                    break;
            }
        }
    }
}

/*
 * Draws the fishing line every LateUpdate as a state machine driven by minigame status. The states
 * are a straight idle line, a throw arc that grows over ThrowTime, a held throw shape, a fighting
 * shape driven by line tension, a rising pull-in tension, and a pull-out whose anchor moves to the
 * top of the view. Each frame the state asks RodLineElements for normalized points, converts them
 * to world positions between two ends, and hands them to RodLineRenderer. Both Init overloads must
 * be called before anything is drawn. Follow must supply the hook bone before the fighting states.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Minigame;
using Dallato;
using UnityEngine;

namespace Assets.Code.Controllers.Animations.RodLines
{
    public class RodLineAnimationController : MonoBehaviour
    {
        private Vector3 throwTargetPosition;

        private float throwingTime;
        private float pullInTension;
        private float pullingOutTime;

        private LineState lineState;

        private MinigameModel minigame;

        private Transform rodEndingTransform;
        private Transform rodLureBoneTransform;
        private GameObject fishHookBone;

        private Camera fisheryCamera;

        private Vector3[] currentLineShape;
        private int currentLineShapePointsNumber;

        private bool lineInWater;

        private RodLineElements lineParams;
        private RodLineRenderer line;
        private GameObject lureBone;
        private bool lureAttached;

        public OrderedDelegate fellIntoWater = new OrderedDelegate();
        public OrderedDelegate thrown = new OrderedDelegate().WithMode(OrderedDelegateMode.Clear);

        public Transform LureBoneTransform { get { return LureBone.transform; } }
        /// <summary>
        /// Line is never null, because reading it adds the RodLineRenderer on first use, so this in
        /// effect checks that both Init calls have happened.
        /// </summary>
        private bool Initialized { get { return rodEndingTransform != null && fisheryCamera != null && Line != null; } }
        private RodLineRenderer Line { get { return line ?? (line = gameObject.AddComponent<RodLineRenderer>()); } }
        private RodLineElements LineParams { get { return lineParams ?? (lineParams = GetComponent<RodLineElements>()); } }
        /// <summary>
        /// Sized once from NumberOfLineParts + 1, which matches the point count RodLineElements
        /// returns, so index i lines up with normalized point i.
        /// </summary>
        private Vector3[] CurrentLineShape { get { return currentLineShape ?? (currentLineShape = new Vector3[LineParams.NumberOfLineParts + 1]); } }
        private GameObject LureBone
        {
            get
            {
                if (lureBone == null)
                {
                    lureBone = new GameObject("LineLureBone");
                    // The lure bone is created on first access under this object, keeping its
                    // world position.
                    lureBone.transform.SetParent(transform, true);
                }
                return lureBone;
            }
        }

        public enum LineState
        {
            NONE,
            IDLE,
            THROWING,
            WAIT_FOR_FIGHTING,
            FIGHTING,
            PULL_IN,
            PULL_OUT
        }

        private void Awake()
        {
            // lineState starts as NONE, so this switch goes ahead. The LateUpdate it triggers
            // draws nothing yet, because Init has not run.
            SwitchState(LineState.IDLE);
        }

        private void OnDestroy()
        {
            if (minigame != null)
            {
                FinishMinigame();
            }
            fellIntoWater.Destroy();
            thrown.Destroy();
        }

        public void Init(Camera camera, Vector3 fishCatchPosition)
        {
            fisheryCamera = camera;
            throwTargetPosition = fishCatchPosition;
        }

        public void Init(Transform rodEndingTransform, Transform rodLureBoneTransform)
        {
            this.rodEndingTransform = rodEndingTransform;
            this.rodLureBoneTransform = rodLureBoneTransform;
        }

        public void LureAttach(Vector3 lureObjectPosition)
        {
            // Only the flag matters: OnThrowing will not start advancing until the lure is
            // attached.
            lureAttached = true;
        }

        public void OnMinigameStart(MinigameModel minigame)
        {
            this.minigame = minigame;
            minigame.RegisterOnStatusChangeListener(OnMinigameStatusUpdate);
            // The current status is replayed at once, so a model already in ROD_THROWING or a
            // later status moves the line into the matching state straight away.
            OnMinigameStatusUpdate(minigame.Status);
            lineInWater = false;
        }

        public void FinishMinigame()
        {
            if (minigame != null)
            {
                minigame.UnregisterOnStatusChangeListener(OnMinigameStatusUpdate);
                SwitchState(LineState.IDLE);
                // The hook bone is cleared, so Follow must be called again before the next round
                // reaches FIGHTING, PULL_IN or PULL_OUT, which all read it.
                fishHookBone = null;
            }
        }

        private void LateUpdate()
        {
            if (Initialized)
            {
                switch (lineState)
                {
                    case LineState.IDLE:
                        OnIdle();
                        break;
                    case LineState.THROWING:
                        OnThrowing();
                        break;
                    case LineState.WAIT_FOR_FIGHTING:
                        OnWaitForFighting();
                        break;
                    case LineState.FIGHTING:
                        OnFighting();
                        break;
                    case LineState.PULL_IN:
                        OnPullIn();
                        break;
                    case LineState.PULL_OUT:
                        OnPullOut();
                        break;
                }
            }
        }

        private void OnIdle()
        {
            CurrentLineShape[0] = rodEndingTransform.position;
            CurrentLineShape[1] = rodLureBoneTransform.position;
            Line.ReflectShape(CurrentLineShape, 2, fisheryCamera);
        }

        private void OnThrowing()
        {
            // The throw starts only after LureAttach. Once throwingTime is above zero it keeps
            // going, even though FellIntoWater clears lureAttached part way through.
            if (lureAttached || throwingTime > 0)
            {
                if (throwingTime < 1)
                {
                    // throwingTime is normalized to 0–1. With ThrowTime 2 at 60 fps it grows by
                    // about 0.0083 per frame, reaching 1 after about 120 frames, and the splash
                    // comes at ThrowSplashTime 0.7, about 1.4 s in.
                    throwingTime = Mathf.Clamp01(throwingTime + (Time.deltaTime / LineParams.ThrowTime));
                    DrawShape(throwingTime, rodEndingTransform.position, throwTargetPosition, RodLineElements.LineShapeTypes.THROWING);
                    AddLureToEnd();
                    if (!lineInWater && throwingTime >= LineParams.ThrowSplashTime)
                    {
                        lineInWater = true;
                        FellIntoWater();
                    }
                    // Clamp01 returns exactly 1 at the end, so thrown fires once, on the frame the
                    // throw completes. The next frame takes the else branch and switches to
                    // WAIT_FOR_FIGHTING.
                    if (throwingTime == 1)
                    {
                        thrown.Invoke();
                    }
                }
                else
                {
                    SwitchState(LineState.WAIT_FOR_FIGHTING);
                }
            }
            else
            {
                OnIdle();
            }
        }

        private void AddLureToEnd()
        {
            // The lure sits on the last drawn point and faces the one before it. With fewer than
            // two points it faces the rod end, and with none it sits on the rod end.
            if (currentLineShapePointsNumber > 1)
            {
                LureBone.transform.position = CurrentLineShape[currentLineShapePointsNumber - 1];
                LureBone.transform.LookAt(CurrentLineShape[currentLineShapePointsNumber - 2]);
            }
            else
            {
                if (currentLineShapePointsNumber > 0)
                {
                    LureBone.transform.position = CurrentLineShape[currentLineShapePointsNumber - 1];
                }
                else
                {
                    LureBone.transform.position = rodEndingTransform.position;
                }
                LureBone.transform.LookAt(rodEndingTransform.position);
            }
            // After LookAt, the lure is tilted 90° about its local X axis.
            LureBone.transform.Rotate(90, 0, 0);
        }

        private void OnWaitForFighting()
        {
            DrawShape(1, rodEndingTransform.position, throwTargetPosition, RodLineElements.LineShapeTypes.THROWING);
        }

        private void OnFighting()
        {
            // Line tension is used directly as the progress along the fighting keyframes.
            float shapeProgress = minigame.LineTension;
            DrawShape(shapeProgress, rodEndingTransform.position, fishHookBone.transform.position, RodLineElements.LineShapeTypes.FIGHTING);
        }

        private void OnPullIn()
        {
            // Tension starts from the value captured in SwitchState and rises at
            // PullInTensionChangeSpeed per second. For example, 0.4 at 0.1 per second reaches 1
            // after 6 s.
            pullInTension = Mathf.Clamp01(pullInTension + (LineParams.PullInTensionChangeSpeed * Time.deltaTime));
            DrawShape(pullInTension, rodEndingTransform.position, fishHookBone.transform.position, RodLineElements.LineShapeTypes.FIGHTING);
        }

        private void OnPullOut()
        {
            pullingOutTime += Time.deltaTime;
            // For the first ChangeAnchorPointTimeDelay seconds this looks like pull-in. After that
            // the line becomes two points, and its anchor slides from the rod end toward the point
            // on the top edge of the view above the hook.
            if (pullingOutTime > LineParams.ChangeAnchorPointTimeDelay)
            {
                Vector3 screenPoint = fisheryCamera.WorldToViewportPoint(fishHookBone.transform.position);
                screenPoint.y = 1;
                Vector3 linePoint = fisheryCamera.ViewportToWorldPoint(screenPoint);
                // Lerp clamps t, so with the defaults 0.4 and 0.1 the anchor reaches the top edge
                // 0.5 s into pull-out and stays there.
                CurrentLineShape[0] = Vector3.Lerp(rodEndingTransform.position, linePoint, (pullingOutTime - LineParams.ChangeAnchorPointTimeDelay) / LineParams.TimeToGetPullOutAnchorPoint);

                CurrentLineShape[1] = fishHookBone.transform.position;
                Line.ReflectShape(CurrentLineShape, 2, fisheryCamera);
            }
            else
            {
                OnPullIn();
            }
        }

        private void DrawShape(float progress, Vector3 startPostion, Vector3 endPosition, RodLineElements.LineShapeTypes shapeType)
        {
            float length;
            Vector2[] normalizeLineShape;

            LineParams.EvaluateLineShape(progress, shapeType, out normalizeLineShape, out length);
            ConvertNormalizedPointsToShape(normalizeLineShape, length, startPostion, endPosition);
            Line.ReflectShape(CurrentLineShape, currentLineShapePointsNumber, fisheryCamera);
        }

        private void ResetShape()
        {
            Line.ReflectShape(CurrentLineShape, 0, fisheryCamera);
        }

        /// <summary>
        /// Normalized x is the fraction along the straight line from start to target, and y is
        /// scaled by distance × MaxHeightToLengthRatio and added to world height. Points are copied
        /// while their x is below length, then the last point is interpolated so the line ends
        /// exactly at fraction length. For x values 0, 0.3 and 0.6 with length 0.5, two points are
        /// copied and the third lies two thirds of the way from 0.3 to 0.6.
        /// </summary>
        private void ConvertNormalizedPointsToShape(Vector2[] normalizeShape, float length, Vector3 beginingPosition, Vector3 targetPosition)
        {
            if (length > 0)
            {
                float maxHeight = Vector3.Distance(beginingPosition, targetPosition) * LineParams.MaxHeightToLengthRatio;
                Vector3 distanceVec = targetPosition - beginingPosition;
                int i = 0;

                Vector3 temp = beginingPosition;
                // The loop stops only at a point whose x reaches length, so length must not exceed
                // the last point's x. Point 0 is always x 0, so a positive length makes i at least
                // 1 before i - 1 is used.
                while (length > normalizeShape[i].x)
                {
                    temp = beginingPosition + (distanceVec * normalizeShape[i].x);
                    temp.y += ((maxHeight * normalizeShape[i].y));
                    CurrentLineShape[i] = temp;

                    ++i;
                }

                float temp2 = (length - normalizeShape[i - 1].x) / (normalizeShape[i].x - normalizeShape[i - 1].x);
                temp += (distanceVec * (normalizeShape[i].x - normalizeShape[i - 1].x) * temp2);
                temp.y += (maxHeight * (normalizeShape[i].y - normalizeShape[i - 1].y) * temp2);

                CurrentLineShape[i] = temp;
                currentLineShapePointsNumber = i + 1;
            }
            else
            {
                // A length of zero or less leaves no points, which hides the line.
                currentLineShapePointsNumber = 0;
            }
        }

        private void FellIntoWater()
        {
            fellIntoWater.Invoke();
            // Detaching here means the throw goes on only because throwingTime is already above
            // zero.
            lureAttached = false;
        }

        private void SwitchState(LineState state)
        {
            // Switching to the state already active does nothing. On a real change, the state's
            // own counter is reset first; PULL_IN reads minigame.LineTension, so a model must be
            // set. The immediate LateUpdate redraws the line in the same frame.
            if (lineState != state)
            {
                switch (state)
                {
                    case LineState.THROWING:
                        throwingTime = 0;
                        break;
                    case LineState.PULL_IN:
                        pullInTension = minigame.LineTension;
                        break;
                    case LineState.PULL_OUT:
                        pullingOutTime = 0;
                        break;
                }
                lineState = state;
                LateUpdate();
            }
        }

        public void Follow(GameObject fishHookBone)
        {
            this.fishHookBone = fishHookBone;
        }

        private void OnMinigameStatusUpdate(MinigameStatus status)
        {
            switch (status)
            {
                case MinigameStatus.ROD_THROWING:
                    SwitchState(LineState.THROWING);
                    break;
                // There is no case for MinigameStatus.FIGHTING, so the fighting line entered here
                // stays until PULL_IN or a later status.
                case MinigameStatus.WAIT_FOR_ACTION:
                    SwitchState(LineState.FIGHTING);
                    break;
                case MinigameStatus.PULL_IN:
                    SwitchState(LineState.PULL_IN);
                    break;
                case MinigameStatus.PULL_OUT:
                    SwitchState(LineState.PULL_OUT);
                    break;
                case MinigameStatus.FINISHED:
                    // After a successful catch the line keeps its current state, typically
                    // PULL_OUT, until END returns it to idle.
                    if (!minigame.IsSuccess)
                    {
                        SwitchState(LineState.IDLE);
                    }
                    break;
                case MinigameStatus.END:
                    SwitchState(LineState.IDLE);
                    break;
            }
        }
    }
}

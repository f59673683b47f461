/*
 * Holds the line-shape settings and precomputes what EvaluateLineShape needs. Awake splits a line
 * of unit length into parts whose lengths grow geometrically, and samples each throwing and
 * fighting keyframe curve at the parts' cumulative ends. EvaluateLineShape finds the two keyframes
 * around a progress value, blends their samples and their drawn lengths, and returns one shared
 * buffer of normalized points. ChangeThrowingStartShape rewrites the first throwing keyframe's
 * samples as a straight slope. Awake must have run before either public method.
 */
using UnityEngine;

namespace Assets.Code.Controllers.Animations.RodLines
{
    public class RodLineElements : MonoBehaviour
    {
        public enum LineShapeTypes
        {
            THROWING,
            FIGHTING
        }

        [System.Serializable]
        public struct LinePosition
        {
            /// <summary>
            /// curve gives the line's height along its normalized length, progress places the
            /// keyframe on the 0–1 axis, and length is the fraction of the line drawn at that
            /// keyframe.
            /// </summary>
            public AnimationCurve curve;
            [Range(0, 1)]
            public float progress;
            [Range(0, 1)]
            public float length;
        }

        [SerializeField, HideInInspector] private float maxHeightToLengthRatio = 0.25f;
        [SerializeField, HideInInspector] private int numberOfLineParts = 100;
        [SerializeField, HideInInspector] private float nextPartLengthRatio = 1.01f;
        [SerializeField, HideInInspector] private float lineWidth = 0.0001f;
        [SerializeField, HideInInspector] private float perspectiveImpact = 1;
        [SerializeField, HideInInspector] private float throwTime = 2;
        [SerializeField, HideInInspector] private float throwSplashTime = 0.7f;
        [SerializeField, HideInInspector] private float pullInTensionChangeSpeed = 0.1f;
        [SerializeField, HideInInspector] private float timeToGetPullOutAnchorPoint = 0.1f;
        [SerializeField, HideInInspector] private float changeAnchorPointTimeDelay = 0.4f;
        [SerializeField] private GameObject partPrefab;
        [SerializeField, HideInInspector] private float minWidthInPixels;
        [SerializeField] private LinePosition[] throwingLineShapes;
        [SerializeField] private LinePosition[] fightingLineShapes;

        private Vector2[] currentLineShape;
        private float[][] throwingShapesSamples;
        private float[][] fightingShapesSamples;
        private float[] linePartsLength;
        private float[] cummulativeLinePartsLength;

        private void Awake()
        {
            OnLineSizeChanged();
        }

        private void OnLineSizeChanged()
        {
            // One buffer is reused and handed out by reference, so each evaluation overwrites the
            // points returned by the one before.
            currentLineShape = new Vector2[numberOfLineParts + 1];

            EvaluateLineLengths();
            ResampleCurves();
        }

        private void EvaluateLineLengths()
        {
            linePartsLength = new float[NumberOfLineParts];
            cummulativeLinePartsLength = new float[NumberOfLineParts];

            if (NextPartLengthRatio != 1)
            {
                // With ratio r and n parts, this first length makes the first n − 1 parts add up
                // to exactly 1, and the last part goes a little past 1. For r = 1.01 and n = 100,
                // the first part is about 0.006 and the running total ends near 1.016.
                linePartsLength[0] = (1 - NextPartLengthRatio) / (1 - Mathf.Pow(NextPartLengthRatio, NumberOfLineParts - 1));
            }
            else
            {
                linePartsLength[0] = 1f / NumberOfLineParts;
            }
            cummulativeLinePartsLength[0] = linePartsLength[0];

            for (int i = 1; i < NumberOfLineParts; ++i)
            {
                // Each part is capped at 1 before being added to the running total.
                linePartsLength[i] = Mathf.Clamp01(linePartsLength[i - 1] * NextPartLengthRatio);
                cummulativeLinePartsLength[i] = cummulativeLinePartsLength[i - 1] + linePartsLength[i];
            }
        }

        private void ResampleCurves()
        {
            throwingShapesSamples = new float[throwingLineShapes.Length][];
            for (int i = 0; i < throwingShapesSamples.Length; ++i)
            {
                throwingShapesSamples[i] = new float[numberOfLineParts];
            }

            fightingShapesSamples = new float[fightingLineShapes.Length][];
            for (int i = 0; i < fightingShapesSamples.Length; ++i)
            {
                fightingShapesSamples[i] = new float[numberOfLineParts];
            }

            for (int i = 0; i < numberOfLineParts; ++i)
            {
                for (int j = 0; j < throwingLineShapes.Length; ++j)
                {
                    // Curves are sampled at the cumulative part ends, not evenly, so sample i
                    // matches point i + 1's x in EvaluateCurrentLineShape. With a ratio above 1,
                    // the points crowd toward the start of the line.
                    throwingShapesSamples[j][i] = throwingLineShapes[j].curve.Evaluate(cummulativeLinePartsLength[i]);
                }
                for (int j = 0; j < fightingLineShapes.Length; ++j)
                {
                    fightingShapesSamples[j][i] = fightingLineShapes[j].curve.Evaluate(cummulativeLinePartsLength[i]);
                }
            }
        }

        public void EvaluateLineShape(float progress, LineShapeTypes shapeType, out Vector2[] lineShape, out float length)
        {
            switch (shapeType)
            {
                case LineShapeTypes.THROWING:
                    EvaluateCurrentLineShape(throwingLineShapes, throwingShapesSamples, progress, out lineShape, out length);
                    break;
                case LineShapeTypes.FIGHTING:
                default:
                    EvaluateCurrentLineShape(fightingLineShapes, fightingShapesSamples, progress, out lineShape, out length);
                    break;
            }
        }

        private void EvaluateCurrentLineShape(LinePosition[] lineShapes, float[][] shapesSamples, float progress, out Vector2[] lineShape, out float length)
        {
            int lineShapeTo = 0;
            // Finds the first keyframe whose progress is at least the given progress, stopping at
            // the last index, which assumes the keyframes are sorted by progress. Progress past
            // the last keyframe still pairs the last two, and Lerp clamps the ratio to 1, so the
            // last keyframe is used unchanged.
            for (; lineShapeTo < lineShapes.Length - 1 && progress > lineShapes[lineShapeTo].progress; ++lineShapeTo) ;
            // The first point is always the origin; points 1 to n take the cumulative x positions.
            currentLineShape[0].x = currentLineShape[0].y = 0;

            if (lineShapeTo == 0)
            {
                for (int i = 0; i < numberOfLineParts; ++i)
                {
                    currentLineShape[i + 1].x = cummulativeLinePartsLength[i];
                    currentLineShape[i + 1].y = shapesSamples[0][i];
                }
                if (lineShapes[lineShapeTo].progress > 0)
                {
                    // Before the first keyframe, its shape is used and the drawn length grows from
                    // 0. With keyframe progress 0.2 and length 0.8, a progress of 0.1 gives length
                    // 0.4.
                    length = Mathf.Lerp(0, lineShapes[0].length, progress / lineShapes[lineShapeTo].progress);
                }
                else
                {
                    length = lineShapes[0].length;
                }
            }
            else
            {
                int lineShapeFrom = lineShapeTo - 1;
                // With neighbouring keyframes at 0.2 and 0.6, a progress of 0.5 gives a ratio of
                // 0.75.
                float evalutionRatio = (progress - lineShapes[lineShapeFrom].progress) / (lineShapes[lineShapeTo].progress - lineShapes[lineShapeFrom].progress);

                for (int i = 0; i < numberOfLineParts; ++i)
                {
                    currentLineShape[i + 1].x = cummulativeLinePartsLength[i];
                    currentLineShape[i + 1].y = Mathf.Lerp(shapesSamples[lineShapeFrom][i], shapesSamples[lineShapeTo][i], evalutionRatio);
                }

                length = Mathf.Lerp(lineShapes[lineShapeFrom].length, lineShapes[lineShapeTo].length, evalutionRatio);
            }
            lineShape = currentLineShape;
        }

        /// <summary>
        /// Each relative vector is divided by its horizontal (xz) distance, so its y becomes a
        /// slope per horizontal unit, and both points must differ horizontally from the start. The
        /// slope difference, divided by maxHeightToLengthRatio, makes the first keyframe's heights
        /// grow in a straight line along the line. Its length becomes the ratio of horizontal
        /// distances: 2 to 10 gives 0.2. Only throwing keyframe 0 is changed, so at least one must
        /// exist.
        /// </summary>
        public void ChangeThrowingStartShape(Vector3 startLinePosition, Vector3 endLinePosition, Vector3 targetPosition)
        {
            Vector3 throwingTargetRelativePosition = targetPosition - startLinePosition;
            Vector3 throwingEndRelativePosition = endLinePosition - startLinePosition;

            float targetHorizontalDistance = Mathf.Sqrt(Mathf.Pow(throwingTargetRelativePosition.x, 2) + Mathf.Pow(throwingTargetRelativePosition.z, 2));
            float endLineHorizontalDistance = Mathf.Sqrt(Mathf.Pow(throwingEndRelativePosition.x, 2) + Mathf.Pow(throwingEndRelativePosition.z, 2));

            throwingTargetRelativePosition *= 1 / targetHorizontalDistance;
            throwingEndRelativePosition *= 1 / endLineHorizontalDistance;

            float heightToLengthRatio = (throwingEndRelativePosition.y - throwingTargetRelativePosition.y) / maxHeightToLengthRatio;

            for (int i = 0; i < numberOfLineParts; ++i)
            {
                throwingShapesSamples[0][i] = (cummulativeLinePartsLength[i]) * heightToLengthRatio;
            }

            throwingLineShapes[0].progress = 0;
            throwingLineShapes[0].length = endLineHorizontalDistance / targetHorizontalDistance;
        }

        // Accesors
        internal float MaxHeightToLengthRatio { get { return maxHeightToLengthRatio; } }
        internal float TimeToGetPullOutAnchorPoint { get { return timeToGetPullOutAnchorPoint; } }
        internal float ChangeAnchorPointTimeDelay { get { return changeAnchorPointTimeDelay; } }
        internal GameObject PartPrefab { get { return partPrefab; } }
        internal float LineWidth { get { return lineWidth; } }
        internal float PerspectiveImpact { get { return perspectiveImpact; } }
        internal float ThrowTime { get { return throwTime; } }
        internal float ThrowSplashTime { get { return throwSplashTime; } }
        internal int NumberOfLineParts { get { return numberOfLineParts; } }
        internal float NextPartLengthRatio { get { return nextPartLengthRatio; } }
        internal float PullInTensionChangeSpeed { get { return pullInTensionChangeSpeed; } }
        internal float MinWidthInPixels { get { return minWidthInPixels; } }
    }
}

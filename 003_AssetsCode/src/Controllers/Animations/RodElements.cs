/*
 * Keeps the rod's inspector settings, two pull-layer weight limits, left and right rotation
 * multipliers and two rig transforms, and exposes them only through read-only properties.
 */
using UnityEngine;

namespace Assets.Code.Controllers.Animations
{
    internal class RodElements : MonoBehaviour
    {
        /// <summary>
        /// Range limits only what the inspector accepts to 0–1; the properties return the stored
        /// value unchanged.
        /// </summary>
        [SerializeField, Range(0, 1)] private float maxPullLayerWeightInFarthestPosition;
        [SerializeField, Range(0, 1)] private float maxPullLayerWeightInClosestFightingPosition;
        [SerializeField, Range(0, 1)] private float leftRotationMultiplier;
        [SerializeField, Range(0, 1)] private float rightRotationMultiplier;
        [SerializeField] private Transform rodLineEndTransform;
        [SerializeField] private Transform lureBoneTransform;

        public float MaxPullLayerWeightInFarthestPosition { get { return maxPullLayerWeightInFarthestPosition; } }
        public float MaxPullLayerWeightInClosestFightingPosition { get { return maxPullLayerWeightInClosestFightingPosition; } }
        public float LeftRotationMultiplier { get { return leftRotationMultiplier; } }
        public float RightRotationMultiplier { get { return rightRotationMultiplier; } }
        public Transform RodLineEndTransform { get { return rodLineEndTransform; } }
        public Transform LureBoneTransform { get { return lureBoneTransform; } }
    }
}

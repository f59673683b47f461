/*
 * Scales one object so that its size along a chosen axis becomes the reference object's size on
 * that axis times factor. Sizes come from a Renderer's bounds, a BoxCollider's bounds, or the
 * combined bounds of all active child renderers. Resizing runs when Revalidate is called, or every
 * frame when revalidateOnUpdate is set.
 */
using UnityEngine;

namespace Assets.Code.Gui
{
    public class ResizeGameObject : MonoBehaviour
    {
        public enum ResizeAlgorithm
        {
            Transform
        }

        public enum SizeSource
        {
            Renderer,
            BoxCollider,
            CompoundBounds
        }

        public enum Axis
        {
            X,
            Y,
            Z
        }

        [SerializeField]
        GameObject resizedObject;

        [SerializeField]
        SizeSource resizedObjectSource;

        [SerializeField]
        GameObject referencedObject;

        [SerializeField]
        SizeSource referencedObjectSource;

        [SerializeField]
        ResizeAlgorithm resizeAlgorithm;

        [SerializeField]
        Axis axis;

        [SerializeField]
        float factor = 1;

        [SerializeField]
        bool revalidateOnUpdate;

        void Update()
        {
            if (revalidateOnUpdate)
            {
                Revalidate();
            }
        }

        public void Revalidate()
        {
            Resize();
        }

        Vector3 GetSize(GameObject gameObject, SizeSource source)
        {
            switch (source)
            {
                case SizeSource.Renderer:
                    return gameObject.GetComponent<Renderer>().bounds.size;
                case SizeSource.BoxCollider:
                    return gameObject.GetComponent<BoxCollider>().bounds.size;
                case SizeSource.CompoundBounds:
                    return GetCompoundBounds(gameObject).size;
            }

            return Vector3.zero;
        }

        void Resize()
        {
            var resized = GetSize(resizedObject, resizedObjectSource);
            var referenced = GetSize(referencedObject, referencedObjectSource);
            // A zero size would divide by zero; GetSize yields zero for a source with no case and
            // for an object without active renderers.
            if (GetAxisValue(resized) == 0)
            {
                return;
            }
            // E.g. resized Y size 2, referenced Y size 4, factor 1 gives 2, and the scale doubles.
            // On the next run the ratio is 1, so per-frame updates settle instead of growing.
            var resizeFactor = factor * GetAxisValue(referenced) / GetAxisValue(resized);
            Resize(resizeFactor);
        }

        float GetAxisValue(Vector3 v)
        {
            switch (axis)
            {
                case Axis.X:
                    return v.x;
                case Axis.Y:
                    return v.y;
                case Axis.Z:
                    return v.z;
            }

            return 0;
        }

        void Resize(float factor)
        {
            // A zero factor, from a reference with zero size, is skipped, because scaling to zero
            // would make the resized size zero and block every later resize at the check above.
            if (factor == 0)
            {
                return;
            }
            switch (resizeAlgorithm)
            {
                case ResizeAlgorithm.Transform: 
                    // localScale is multiplied on all three axes, so the object keeps its
                    // proportions while one axis is matched.
                    resizedObject.transform.localScale *= factor;
                    break;
            }
        }

        Bounds GetCompoundBounds(GameObject gameObject)
        {
            // Passing false leaves out renderers on inactive objects.
            var renderers = gameObject.GetComponentsInChildren<Renderer>(false);

            if (renderers.Length == 0)
            {
                // An empty Bounds has zero size, which makes Resize stop without scaling.
                return new Bounds();
            }

            // Starting from the first renderer's bounds rather than an empty Bounds keeps the
            // world origin out of the union.
            var bounds = renderers[0].bounds;

            for (var i = 1; i < renderers.Length; i++)
            {
                bounds.Encapsulate(renderers[i].bounds);
            }

            return bounds;
        }
    }
}

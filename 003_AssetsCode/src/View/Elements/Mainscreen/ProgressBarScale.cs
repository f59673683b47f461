/*
 * Places tick marks on a split progress bar, one for each split position. Setup pushes the min,
 * splits and current value into the bar, then calls SetupPositions. SetupPositions refreshes the
 * parent widget's layout, grows or shrinks a pool of tick instances to match the count, moves each
 * tick horizontally to its fraction of the parent's width, and then runs the optional initializer
 * per tick. The initializer has to be set with SetupInitializer before SetupPositions for it to be
 * used.
 */
using System.Collections.Generic;
using Assets.Code.Gui.Bar;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
    public class ProgressBarScale : MonoBehaviour
    {
        [SerializeField] private SplitProgressBar progressBar;
        [SerializeField] private GameObject scalePrefab;

        public delegate void ScaleElementInitialize(ScaleElementData data);

        /// <summary>
        /// Pooled tick instances, kept in the same order as the positions they match.
        /// </summary>
        private List<GameObject> scaleElements = new List<GameObject>();
        private ScaleElementInitialize initializer;
        /// <summary>
        /// Widget that holds the bar; it is the parent for new ticks and the source of the width
        /// and x origin. It is reset on every SetupPositions call before the pool is resized.
        /// </summary>
        private Widget progressParent;

        public void Setup(float minValue, List<SplitProgressBarParam> positions, float currentValue)
        {
            progressBar.MinValue = minValue;
            progressBar.SplitParams = positions;
            progressBar.CurrentValue = currentValue;
            
            SetupPositions(positions.ToArray());
        }

        public void SetupPositions(params SplitProgressBarParam[] positions)
        {
            progressParent = progressBar.transform.parent.GetComponent<Widget>();
            
            // The layout is revalidated first so that volume holds the current size before ticks
            // are placed.
            progressParent.ForceRevalidateHierarchy();
            
            ResizeScaleElementsList(positions.Length);
            EmplaceElements(positions);
            InitializeElements(positions);
        }

        public void SetupInitializer(ScaleElementInitialize initializer)
        {
            this.initializer = initializer;
        }

        /// <summary>
        /// Extra ticks are destroyed from the end and missing ones are instantiated. Destroy
        /// removes the GameObject at the end of the frame, but the list entry is removed at once.
        /// </summary>
        private void ResizeScaleElementsList(int targetSize)
        {
            while (scaleElements.Count > targetSize)
            {
                Destroy(scaleElements[scaleElements.Count - 1]);
                scaleElements.RemoveAt(scaleElements.Count - 1);
            }

            while (scaleElements.Count < targetSize)
            {
                scaleElements.Add(InstantiaceScaleElement());
            }
        }

        /// <summary>
        /// Each tick's x is the parent's left edge plus its fraction of the width, and y and z are
        /// kept. Example: X = -100, width 200 and Position 0.25 give x = -50.
        /// </summary>
        private void EmplaceElements(SplitProgressBarParam[] positions)
        {
            for (int position = 0; position < positions.Length; ++position)
            {
                var scaleElement = scaleElements[position].GetComponent<Widget>();
                scaleElement.SetLocalPosition(new Vector3(
                    progressParent.volume.X + positions[position].Position * progressParent.volume.Size.x,
                    scaleElement.transform.localPosition.y, scaleElement.transform.localPosition.z));
            }
        }

        /// <summary>
        /// Does nothing without an initializer. Otherwise it is called once per tick with its index
        /// and the total count.
        /// </summary>
        private void InitializeElements(SplitProgressBarParam[] positions)
        {
            if (initializer == null)
                return;

            for (int element = 0; element < positions.Length; ++element)
            {
                initializer(new ScaleElementData()
                {
                    Scale = this,
                    Element = scaleElements[element],
                    Bar = progressBar,
                    ScaleIndex = element,
                    ScaleCount = positions.Length
                });
            }
        }

        /// <summary>
        /// The new tick is parented to the bar's parent, then its local transform is copied from
        /// the prefab, and it is activated whatever the prefab's active state.
        /// </summary>
        private GameObject InstantiaceScaleElement()
        {
            GameObject instantiatedObject = Object.Instantiate(scalePrefab, progressParent.transform, true);
            instantiatedObject.SetActive(true);
            instantiatedObject.transform.localPosition = scalePrefab.transform.localPosition;
            instantiatedObject.transform.localRotation = scalePrefab.transform.localRotation;
            instantiatedObject.transform.localScale = scalePrefab.transform.localScale;

            return instantiatedObject;
        }

        /// <summary>
        /// Data given to the initializer for one tick: the owning scale, the tick object, the bar,
        /// the tick's index and the tick count.
        /// </summary>
        public class ScaleElementData
        {
            public ProgressBarScale Scale;
            public GameObject Element;
            public ProgressBar Bar;
            public int ScaleIndex;
            public int ScaleCount;
        }
    }
}

/*
 * Shows a row of level stars. The first Setup call rescales the star widgets from the panel's own
 * transform scale, then each call fills the first count stars and marks stars from the last
 * injector index onward. An overload also marks extra stars after the filled ones.
 */
using System.Linq;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
    public class LureStarsPanel : MonoBehaviour
    {
        /// <summary>
        /// Set after the first resize so the transform scale is turned into widget sizes only once.
        /// </summary>
        private bool wasResized;
        private Vector3 initialStarSize;
        private float initialElementSeparation;

        /// <summary>
        /// While set, Setup(int) returns immediately and leaves the stars as they are.
        /// </summary>
        [SerializeField] private bool isLocked;
        [SerializeField] private LevelStarElementInjector[] lureLevelStarElementInjectors;
        [SerializeField] private PackLayout layout;
        [SerializeField] private LevelStarElement[] stars;

        public void Setup(int count)
        {
            if (isLocked) return;
            
            Resize();

            // A negative count hides the whole panel; zero keeps it visible with no star filled.
            gameObject.SetActive(count >= 0);
            var starsAmount = lureLevelStarElementInjectors.Length;
            for (var i = 0; i < stars.Length; i++)
            {
                var isFilled = i < count;
                // Stars whose index is at least one less than the injector count get the second
                // flag; with 5 injectors, indices 4 and up do.
                var elementOfFisheryStars = i >= starsAmount - 1;
                stars[i].SetActive(isFilled, elementOfFisheryStars);
            }

            layout.Revalidate();
        }

        /// <summary>
        /// count + additionalCount must not exceed the number of stars, because the extra stars are
        /// indexed directly after the filled ones.
        /// </summary>
        public void Setup(int count, int additionalCount)
        {
            var actualCount = Mathf.FloorToInt(count);
            Setup(actualCount);

            for (var i = 0; i < additionalCount; i++)
                stars[count + i].SetAdditional();
        }

        /// <summary>
        /// The current x scale becomes the size factor and the scale is reset to one; sizes and
        /// spacing are multiplied instead. For example, a 0.5 scale turns 40x40x2 star widgets into
        /// 20x20x1 and halves the separation.
        /// </summary>
        private void Resize()
        {
            if (wasResized) return;
            
            var sizeFactor = transform.localScale.x;
            transform.localScale = Vector3.one;
            initialStarSize = stars[0].transform.parent.GetComponent<Widget>().volume.Size;
            initialElementSeparation = layout.elementSeparation;

            stars.Select(s => s.transform.parent.GetComponent<FixedWidget>()).ForEach(w =>
            {
                w.Width = initialStarSize.x * sizeFactor;
                w.Height = initialStarSize.y * sizeFactor;
                w.Depth = initialStarSize.z * sizeFactor;
            });
            
            layout.elementSeparation = initialElementSeparation * sizeFactor;
            layout.GetComponent<Widget>().Width *= sizeFactor;

            GetComponent<Widget>().RevalidateHierarchy();
            
            wasResized = true;
        }
    }
}

/*
 * Shows a rod's stars by filling the first count of them, hiding the stars past maxCount, and
 * repacking the layout. A negative count hides the whole panel and changes nothing else.
 */
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Gear
{
    public class RodStarsPanel : MonoBehaviour
    {
        [SerializeField]
        private LevelStarElement[] levelStarElements;
        [SerializeField]
        private PackLayout layout;

        public void Setup(int count, int maxCount)
        {
            gameObject.SetActive(count >= 0);
            // Example: 6 stars with count 2 and maxCount 4 fills stars 0–1, leaves stars 2–3
            // empty, and hides stars 4–5.
            int realMax = Mathf.Min(levelStarElements.Length, maxCount);
            if (count >= 0)
            {
                for (int i = 0; i < levelStarElements.Length; i++)
                {
                    bool filled = i < count;
                    levelStarElements[i].SetActive(filled, false);
                }
                for (int i = realMax; i < levelStarElements.Length; i++)
                {
                    levelStarElements[i].gameObject.SetActive(false);
                }
                layout.Revalidate();
            }
        }
    }

}

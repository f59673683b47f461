/*
 * Page indicator that shows at most maxPageCount dots as a sliding window over pageCount pages.
 * Setup resizes the dot array, keeping existing dots, destroying extras and cloning the prefab for
 * new ones, then calls SetCurrentPage. That method shifts the window so the current page is
 * visible, highlights its dot and shows each arrow only when pages are hidden on that side. Before
 * the first Setup, SetCurrentPage returns without effect.
 */
using Assets.Code.Gui.StateSwitches;
using Dallato;
using System;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen {

	public class SwipeNavigation : MonoBehaviour {

		[SerializeField]
		private SwipeNavigationPointsStateSwitch firstElement = null;

		[SerializeField]
		private SwipeNavigationPointsStateSwitch nextElementPrefab = null;

		[SerializeField]
		private PackLayout elementsContainer = null;

		[SerializeField]
		private GameObject leftArrow = null;

		[SerializeField]
		private GameObject rightArrow = null;

		[SerializeField]
		private int maxPageCount = 10;

		/// <summary>
		/// Index of the page shown by the leftmost dot.
		/// </summary>
		private int firstPage = 0;

		private int pageCount;

		private SwipeNavigationPointsStateSwitch[] Elements { get; set; }

		public void Setup(int pageCount, int currentPage) {
			SetupElements(pageCount);
			SetCurrentPage(currentPage);
		}

		private void SetupElements(int pageCount) {
			this.pageCount = pageCount;
			// For example, 15 pages with a maximum of 10 give 10 dots.
			int newElementCount = Math.Min(pageCount, maxPageCount);
			if (Elements != null) {
				int elementsCount = Elements.Length;
				SwipeNavigationPointsStateSwitch[] newElements = new SwipeNavigationPointsStateSwitch[newElementCount];
				for (int i = 0; i < elementsCount && i < newElementCount; i++) {
					newElements[i] = Elements[i];
				}
				for (int i = newElementCount; i < elementsCount; i++) {
					// Destroy only takes effect at the end of the frame, so unparenting first
					// removes the dot from the hierarchy immediately, before the container is
					// revalidated below.
					Elements[i].gameObject.transform.SetParent(null);
					Destroy(Elements[i].gameObject);
				}
				Elements = newElements;
				if (elementsCount < pageCount) {
					addNewElements(elementsCount, newElementCount);
				}
			} else {
				// On the first setup, the dot already placed in the scene becomes dot 0 and the
				// rest are cloned from the prefab.
				Elements = new SwipeNavigationPointsStateSwitch[newElementCount];
				Elements[0] = firstElement;
				addNewElements(1, newElementCount);
			}
			// Moves the arrows' parents to the ends so they bracket the dots.
			leftArrow.transform.parent.SetAsFirstSibling();
			rightArrow.transform.parent.SetAsLastSibling();
			elementsContainer.Revalidate();

		}

		private void addNewElements(int createdElements, int pageCount) {
			for (int i = createdElements; i < pageCount; i++) {
				Elements[i] = Instantiate(nextElementPrefab);
				elementsContainer.AddElement(Elements[i].gameObject);
			}
		}
		private int activeElement = -1;

		public void SetCurrentPage(int currentPage) {
			
			if (Elements == null) {
				return;
			}
			// Resets the previously active dot. The bounds check covers an array that has shrunk
			// since then.
			if (activeElement >= 0 && activeElement < Elements.Length) {
				Elements[activeElement].Switch(SwipeNavigationPointsStateSwitch.State.BASIC);
			}
			// Example: 15 pages, maximum 10. firstPage is first clamped to at most 5. For
			// currentPage 12 with firstPage 0, the check 0+10<=12 moves firstPage to 3, so dot 9
			// lights. Both arrows show, because 3>0 and 13<15.
			firstPage = Math.Min(firstPage, Math.Max(0, pageCount - maxPageCount));
			if (currentPage < firstPage) {
				firstPage = currentPage;
			}
			if (firstPage + maxPageCount <= currentPage) {
				firstPage = currentPage - maxPageCount + 1;
			}
			activeElement = currentPage - firstPage;
			Elements[activeElement].Switch(SwipeNavigationPointsStateSwitch.State.ACTIVE);
			leftArrow.GetComponent<Renderer>().enabled = firstPage > 0;
			rightArrow.GetComponent<Renderer>().enabled = firstPage + maxPageCount < pageCount;
		}
	}

}

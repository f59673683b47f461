namespace Dallato.Controls.Scrolls
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using UnityEngine;

	/**
		* Pages of models shown one page at a time by the slots below this object (the components
		* that are ISetupable of T): each slot shows one model of the current page, slots without a
		* model are hidden. Changing the page sets the slots up again and tells the listeners.
		*/
	public class WrappedPageScroll<T> : MonoBehaviour
	{
		private readonly List<List<T>> pages = new List<List<T>>();
		private readonly OrderedDelegate currentPageChanged = new OrderedDelegate();
		private ISetupable<T>[] slots = new ISetupable<T>[0];
		private int currentPageIndex;

		public int CurrentPageIndex
		{
			get
			{
				return currentPageIndex;
			}
		}

		public int PageCount
		{
			get
			{
				return pages.Count;
			}
		}

		protected virtual void Awake()
		{
			slots = GetComponentsInChildren<ISetupable<T>>(true).Where(s => !ReferenceEquals(s, this)).ToArray();
		}

		public void RegisterOnCurrentPageChanged(Action action)
		{
			currentPageChanged.Add(action);
		}

		public void SetPageCount(int count)
		{
			while (pages.Count < count)
			{
				pages.Add(new List<T>());
			}
			pages.RemoveRange(count, pages.Count - count);
			currentPageIndex = Mathf.Clamp(currentPageIndex, 0, Mathf.Max(0, count - 1));
		}

		/// <summary>
		/// Puts the model on the page (as its only model).
		/// </summary>
		public void SetupPage(int pageIndex, T model)
		{
			pages[pageIndex] = new List<T> { model };
			if (pageIndex == currentPageIndex)
			{
				ShowCurrentPage();
			}
		}

		/// <summary>
		/// Spreads the models over as many pages as the slots need (at least one page).
		/// </summary>
		public void SetupPages(IList<T> models)
		{
			int perPage = Mathf.Max(1, slots.Length);
			pages.Clear();
			for (int i = 0; i < models.Count; i += perPage)
			{
				pages.Add(models.Skip(i).Take(perPage).ToList());
			}
			if (pages.Count == 0)
			{
				pages.Add(new List<T>());
			}
			ChangePageImmediately(Mathf.Min(currentPageIndex, pages.Count - 1));
		}

		public void ChangePage(int pageIndex)
		{
			ChangePageImmediately(pageIndex);
		}

		public void ChangePageImmediately(int pageIndex)
		{
			currentPageIndex = Mathf.Clamp(pageIndex, 0, Mathf.Max(0, pages.Count - 1));
			ShowCurrentPage();
			currentPageChanged.Invoke();
		}

		private void ShowCurrentPage()
		{
			List<T> page = currentPageIndex < pages.Count ? pages[currentPageIndex] : new List<T>();
			for (int i = 0; i < slots.Length; i++)
			{
				Component slot = slots[i] as Component;
				bool used = i < page.Count;
				if (slot != null)
				{
					slot.gameObject.SetActive(used);
				}
				if (used)
				{
					slots[i].Setup(page[i]);
				}
			}
		}
	}
}

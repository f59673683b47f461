namespace Dallato
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Dallato.Scrolls;
	using UnityEngine;

	/**
		* A scroll of virtual elements of which one is selected: selecting an element (by its data,
		* a predicate or a click on its instance) tells the old one it is deselected and the new one
		* it is selected, reports the selected data and scrolls to the element.
		*/
	public class VirtualElementScrollSelection : MonoBehaviour
	{
		/// <summary>
		/// Listeners of the selected data, each for the data of one type.
		/// </summary>
		public class DataChangedDelegate
		{
			private readonly OrderedDelegate<object> listeners = new OrderedDelegate<object>();

			/// <summary>
			/// Calls the action with selected data of type T (data of other types is skipped).
			/// </summary>
			public void Add<T>(Action<T> action)
			{
				listeners.Add(data =>
				{
					if (data is T)
					{
						action((T)data);
					}
				});
			}

			internal void Invoke(object data)
			{
				listeners.Invoke(data);
			}
		}

		[SerializeField]
		private VirtualElementGroup virtualGroup;

		[SerializeField]
		private AdvancedScroll scroll;

		public OrderedDelegate<VirtualElementScrollSelection, VirtualElement, GameObject> OnElementSelected = new OrderedDelegate<VirtualElementScrollSelection, VirtualElement, GameObject>();
		public OrderedDelegate<VirtualElementScrollSelection, VirtualElement, GameObject> OnElementDeselected = new OrderedDelegate<VirtualElementScrollSelection, VirtualElement, GameObject>();
		public readonly DataChangedDelegate OnSelectionDataChanged = new DataChangedDelegate();

		private VirtualElement selected;

		public VirtualElementGroup VirtualGroup
		{
			get
			{
				return virtualGroup;
			}
		}

		public GameObject SelectedGameObject
		{
			get
			{
				return selected != null ? selected.gameObject : null;
			}
		}

		/// <summary>
		/// A tap on an element's instance selects it.
		/// </summary>
		private void Awake()
		{
			virtualGroup.OnElementCreated.Add((group, element, go) => go.GetGestureHandlers().tap.Add(ti =>
			{
				NotifyClicked(go);
				return false;
			}));
		}

		/// <summary>
		/// Shows the models in a new list; the element matching initialSelection (if given) is
		/// selected, and with moveToStart the scroll returns to its start.
		/// </summary>
		public void Setup<TElement, TModel>(TElement prefab, IEnumerable<TModel> models, Action<TModel, VirtualElement> init, Func<TModel, bool> initialSelection, bool moveToStart)
			where TElement : Component, ISetupable<TModel>
		{
			selected = null;
			virtualGroup.Clear();
			virtualGroup.AddWithSetupable(prefab, models, init);
			virtualGroup.NotifyElementListChanged(moveToStart);
			if (moveToStart && scroll != null)
			{
				scroll.MoveToPosition(scroll.MinPosition, true, true);
			}
			if (initialSelection != null)
			{
				SetSelection(initialSelection, false);
			}
		}

		public void SetSelection(object data, bool animate = true)
		{
			Select(virtualGroup.FindVirtualElement(e => Equals(e.Data, data)), animate);
		}

		public void SetSelection<T>(Func<T, bool> predicate, bool animate = true)
		{
			Select(virtualGroup.FindVirtualElement(e => e.Data is T && predicate((T)e.Data)), animate);
		}

		/// <summary>
		/// Selects the element shown by the clicked instance.
		/// </summary>
		public void NotifyClicked(GameObject gameObject)
		{
			Select(virtualGroup.FindVirtualElement(e => e.gameObject == gameObject), true);
		}

		private void Select(VirtualElement element, bool animate)
		{
			if (element == null)
			{
				return;
			}
			if (selected != null && selected != element && selected.gameObject != null)
			{
				OnElementDeselected.Invoke(this, selected, selected.gameObject);
			}
			selected = element;
			if (element.gameObject != null)
			{
				OnElementSelected.Invoke(this, element, element.gameObject);
			}
			OnSelectionDataChanged.Invoke(element.Data);

			VirtualElementAnchorConstraint constraint = scroll != null ? scroll.GetComponent<VirtualElementAnchorConstraint>() : null;
			if (constraint != null && constraint.HasElement(element))
			{
				scroll.MoveToPosition(constraint.GetPositionForElement(element), !animate, true);
			}
		}
	}
}

namespace Dallato
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using UnityEngine;

	/**
		* A list of elements (data with a prefab) shown as instances under this object, usually the
		* content of a scroll. After the list changed, NotifyElementListChanged measures and places
		* the elements (by the VirtualElementLayout of this object, else one under another from the
		* top), gives every element an instance set up with its data and gives back the instances
		* of removed elements to a cache for reuse.
		*/
	[RequireComponent(typeof(Widget))]
	public class VirtualElementGroup : MonoBehaviour
	{
		public List<VirtualElement> elements = new List<VirtualElement>();

		public OrderedDelegate<VirtualElementGroup> OnElementListChanged = new OrderedDelegate<VirtualElementGroup>();
		public OrderedDelegate<VirtualElementGroup> OnLayoutChanged = new OrderedDelegate<VirtualElementGroup>();
		public OrderedDelegate<VirtualElementGroup> OnElementsManaged = new OrderedDelegate<VirtualElementGroup>();
		public OrderedDelegate<VirtualElementGroup, VirtualElement, GameObject> OnElementCreated = new OrderedDelegate<VirtualElementGroup, VirtualElement, GameObject>();

		[SerializeField]
		private bool revalidateOnUpdate = true;

		private readonly List<VirtualElement> shown = new List<VirtualElement>();
		private readonly Dictionary<GameObject, Stack<GameObject>> cache = new Dictionary<GameObject, Stack<GameObject>>();

		public bool RevalidateOnUpdate
		{
			get
			{
				return revalidateOnUpdate;
			}
		}

		/// <summary>The elements that have an instance now.</summary>
		public IEnumerable<VirtualElement> CreatedElements
		{
			get
			{
				return elements.Where(e => e.gameObject != null).ToList();
			}
		}

		#region Adding

		public VirtualElement AddWithSetupable<TElement, TModel>(TElement prefab, TModel model, Action<TModel, VirtualElement> init = null)
			where TElement : Component, ISetupable<TModel>
		{
			VirtualElement element = Add(prefab.gameObject, model);
			element.setup = go => go.GetComponent<TElement>().Setup((TModel)element.Data);
			if (init != null)
			{
				init(model, element);
			}
			return element;
		}

		public void AddWithSetupable<TElement, TModel>(TElement prefab, IEnumerable<TModel> models, Action<TModel, VirtualElement> init = null)
			where TElement : Component, ISetupable<TModel>
		{
			foreach (TModel model in models)
			{
				AddWithSetupable(prefab, model, init);
			}
		}

		/// <summary>
		/// Like AddWithSetupable; init is called with the component of each new instance.
		/// </summary>
		public void AddWithSetupableAndInit<TElement, TModel>(TElement prefab, IEnumerable<TModel> models, Action<TElement> init)
			where TElement : Component, ISetupable<TModel>
		{
			AddWithSetupable(prefab, models, (m, e) => e.OnCreated.Add((g, ve, go) => init(go.GetComponent<TElement>())));
		}

		/// <summary>
		/// Adds an element showing the data through init's callbacks (no ISetupable).
		/// </summary>
		public VirtualElement AddSingleWithData<TData>(GameObject prefab, TData data, Action<TData, VirtualElement> init)
		{
			VirtualElement element = Add(prefab, data);
			if (init != null)
			{
				init(data, element);
			}
			return element;
		}

		/// <summary>
		/// Adds objects that already exist as elements that are their own instances.
		/// </summary>
		public void AddOriginalObjects(IEnumerable<GameObject> objects, Action<GameObject, VirtualElement, int> init = null)
		{
			int index = 0;
			foreach (GameObject go in objects)
			{
				VirtualElement element = new VirtualElement(this, go, true);
				elements.Add(element);
				if (init != null)
				{
					init(go, element, index);
				}
				index++;
			}
		}

		private VirtualElement Add(GameObject prefab, object data)
		{
			VirtualElement element = new VirtualElement(this, prefab) { Data = data };
			elements.Add(element);
			return element;
		}

		/// <summary>
		/// Marks the last added element with the tag (a layout reads it, e.g. to start a new line).
		/// </summary>
		public void ApplyLineTag(string tag)
		{
			if (elements.Count > 0)
			{
				elements[elements.Count - 1].CustomData[tag] = true;
			}
		}

		#endregion

		#region Removing

		public void Clear()
		{
			elements.Clear();
			ReleaseRemoved();
		}

		public void RemoveVirtualElement(VirtualElement element)
		{
			elements.Remove(element);
			NotifyElementListChanged();
		}

		#endregion

		#region Instances

		/// <summary>
		/// Makes count instances of the prefab ahead, kept in the cache.
		/// </summary>
		public void Alloc(GameObject prefab, int count = 1)
		{
			for (int i = 0; i < count; i++)
			{
				GameObject go = Instantiate(prefab, transform);
				AddObjectToCache(prefab, go);
			}
		}

		/// <summary>
		/// Keeps an instance of the prefab for reuse.
		/// </summary>
		public void AddObjectToCache(GameObject prefab, GameObject instance)
		{
			Stack<GameObject> stack;
			if (!cache.TryGetValue(prefab, out stack))
			{
				cache[prefab] = stack = new Stack<GameObject>();
			}
			instance.SetActive(false);
			stack.Push(instance);
		}

		public GameObject GetGameObject(VirtualElement element)
		{
			return element != null ? element.gameObject : null;
		}

		public VirtualElement FindVirtualElement(Func<VirtualElement, bool> predicate)
		{
			return elements.FirstOrDefault(predicate);
		}

		/// <summary>
		/// Calls action with the first component T of an instance that matches the predicate.
		/// </summary>
		public void DoForFirst<T>(Func<T, bool> predicate, Action<T> action)
		{
			foreach (VirtualElement element in CreatedElements)
			{
				T component = element.gameObject.GetComponent<T>();
				if (component != null && predicate(component))
				{
					action(component);
					return;
				}
			}
		}

		private void EnsureInstance(VirtualElement element)
		{
			if (element.gameObject != null)
			{
				return;
			}
			Stack<GameObject> stack;
			GameObject go = cache.TryGetValue(element.prefab, out stack) && stack.Count > 0 ? stack.Pop() : null;
			bool created = go == null;
			if (created)
			{
				go = Instantiate(element.prefab, transform);
			}
			go.SetActive(true);
			element.gameObject = go;
			if (created)
			{
				element.OnCreated.Invoke(this, element, go);
				OnElementCreated.Invoke(this, element, go);
			}
			SetupInstance(element);
		}

		/// <summary>
		/// Sets the instance up with the element's data.
		/// </summary>
		internal void SetupInstance(VirtualElement element)
		{
			GameObject go = element.gameObject;
			if (element.setup != null)
			{
				element.setup(go);
			}
			element.OnSetup.Invoke(this, element, go);
			VirtualElementDataListener listener = element.Data as VirtualElementDataListener;
			if (listener != null)
			{
				listener.OnSetup(this, element, go);
			}
		}

		private void Release(VirtualElement element)
		{
			GameObject go = element.gameObject;
			if (go == null)
			{
				return;
			}
			element.OnReleased.Invoke(this, element, go);
			VirtualElementDataListener listener = element.Data as VirtualElementDataListener;
			if (listener != null)
			{
				listener.OnReleased(this, element, go);
			}
			if (element.original)
			{
				go.SetActive(false);
				return;
			}
			element.gameObject = null;
			AddObjectToCache(element.prefab, go);
		}

		private void ReleaseRemoved()
		{
			foreach (VirtualElement element in shown.Where(e => !elements.Contains(e)).ToList())
			{
				Release(element);
			}
			shown.Clear();
			shown.AddRange(elements);
		}

		#endregion

		#region Sizes

		/// <summary>
		/// A size algorithm measuring the element's instance set up with its data.
		/// </summary>
		public Func<VirtualElement, Vector3> GetSizeFromInstance(Func<GameObject, Vector3> measure)
		{
			return element =>
			{
				EnsureInstance(element);
				VirtualElementListener[] listeners = element.gameObject.GetComponentsInChildren<VirtualElementListener>(true);
				element.IsDuringMeasure = true;
				Array.ForEach(listeners, l => l.BeforeMeasure());
				Vector3 size = measure(element.gameObject);
				Array.ForEach(listeners, l => l.AfterMeasure());
				element.IsDuringMeasure = false;
				return size;
			};
		}

		public Func<VirtualElement, Vector3> GetSizeFromInstance<T>(Func<T, Vector3> measure)
		{
			return GetSizeFromInstance(go => measure(typeof(T) == typeof(GameObject) ? (T)(object)go : go.GetComponent<T>()));
		}

		/// <summary>
		/// The size of the element's instance widget, set up with its data.
		/// </summary>
		public Vector3 GetSizeFromInstance(VirtualElement element)
		{
			return GetSizeFromInstance(go => go.GetComponent<Widget>().volume.Size)(element);
		}

		/// <summary>
		/// The instance's widget size with the width of this group.
		/// </summary>
		public Vector3 GetSizeFromInstanceWidthFromParent(VirtualElement element)
		{
			Vector3 size = GetSizeFromInstance(go => go.GetComponent<Widget>().volume.Size)(element);
			size.x = GetComponent<Widget>().Width;
			return size;
		}

		/// <summary>
		/// The algorithm's result for an element, measured once.
		/// </summary>
		public Func<VirtualElement, Vector3> GetCachedSize(Func<VirtualElement, Vector3> algorithm)
		{
			Dictionary<VirtualElement, Vector3> sizes = new Dictionary<VirtualElement, Vector3>();
			return element =>
			{
				Vector3 size;
				if (!sizes.TryGetValue(element, out size))
				{
					sizes[element] = size = algorithm(element);
				}
				return size;
			};
		}

		private Vector3 GetSize(VirtualElement element)
		{
			Vector3 size;
			if (element.GetSizeAlgorithm != null)
			{
				size = element.GetSizeAlgorithm(element);
			}
			else
			{
				Widget widget = element.prefab != null ? element.prefab.GetComponent<Widget>() : null;
				size = widget != null ? widget.volume.Size : Vector3.zero;
			}
			return size * element.Scale;
		}

		#endregion

		#region Layout

		/// <summary>
		/// Measures, places and shows the elements after the list changed.
		/// </summary>
		public void NotifyElementListChanged(bool resetPosition = false)
		{
			ReleaseRemoved();
			OnElementListChanged.Invoke(this);
			UpdateVirtualElements();
		}

		/// <summary>
		/// Places the elements and brings their instances up to date.
		/// </summary>
		public void UpdateVirtualElements()
		{
			foreach (VirtualElement element in elements)
			{
				element.Size = GetSize(element);
			}

			VirtualElementLayout layout = GetComponent<VirtualElementLayout>();
			Widget widget = GetComponent<Widget>();
			if (layout != null)
			{
				layout.Place(this, widget, elements);
			}
			else
			{
				float y = widget.volume.Max.y;
				foreach (VirtualElement element in elements)
				{
					element.Position = new Vector3(widget.volume.GetPoint(new Vector3(0.5f, 0f, 0f)).x, y - element.Size.y / 2f, element.Z);
					y -= element.Size.y;
				}
			}

			foreach (VirtualElement element in elements)
			{
				EnsureInstance(element);
				Transform t = element.gameObject.transform;
				if (!element.original)
				{
					t.localPosition = new Vector3(element.Position.x, element.Position.y, element.Z);
					t.localScale = Vector3.one * element.Scale;
				}
				else
				{
					element.gameObject.SetActive(true);
				}
			}
			OnLayoutChanged.Invoke(this);
			OnElementsManaged.Invoke(this);
		}

		/// <summary>
		/// True when more than the given part of the element lies above the widget's top.
		/// </summary>
		public bool IsAbove(VirtualElement element, float part, Widget widget)
		{
			Bounds e = ElementBounds(element);
			Bounds w = widget.volume.GetWorldBounds(widget.transform);
			return e.min.y + e.size.y * (1f - part) > w.max.y;
		}

		/// <summary>
		/// True when more than the given part of the element lies below the widget's bottom (raised by offset).
		/// </summary>
		public bool IsBelow(VirtualElement element, float part, Widget widget, float offset = 0f)
		{
			Bounds e = ElementBounds(element);
			Bounds w = widget.volume.GetWorldBounds(widget.transform);
			return e.max.y - e.size.y * (1f - part) < w.min.y + offset;
		}

		private Bounds ElementBounds(VirtualElement element)
		{
			return new Bounds(transform.TransformPoint(element.Position), Vector3.Scale(element.Size, transform.lossyScale));
		}

		#endregion
	}
}

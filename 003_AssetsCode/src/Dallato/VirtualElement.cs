namespace Dallato
{
	using System;
	using System.Collections.Generic;
	using UnityEngine;

	/**
		* One entry of a VirtualElementGroup: the data it shows, the prefab its instance is made
		* from and the callbacks that prepare the instance. The group creates, places and gives back
		* the instance (gameObject); the entry itself stays as long as it is in the group's list.
		*/
	public class VirtualElement
	{
		/// <summary>Called once for each instance made for this element.</summary>
		public OrderedDelegate<VirtualElementGroup, VirtualElement, GameObject> OnCreated = new OrderedDelegate<VirtualElementGroup, VirtualElement, GameObject>();

		/// <summary>Called each time an instance is set up to show this element.</summary>
		public OrderedDelegate<VirtualElementGroup, VirtualElement, GameObject> OnSetup = new OrderedDelegate<VirtualElementGroup, VirtualElement, GameObject>();

		/// <summary>Called when the instance is given back to the group.</summary>
		public OrderedDelegate<VirtualElementGroup, VirtualElement, GameObject> OnReleased = new OrderedDelegate<VirtualElementGroup, VirtualElement, GameObject>();

		/// <summary>Values kept with the element for its callbacks.</summary>
		public readonly Dictionary<string, object> CustomData = new Dictionary<string, object>();

		/// <summary>The size the layout gives the element; null takes the prefab's widget size.</summary>
		public Func<VirtualElement, Vector3> GetSizeAlgorithm;

		public VirtualPadding Padding;

		public float Scale = 1f;

		/// <summary>Local z of the instance.</summary>
		public float Z;

		/// <summary>Local position the layout gave the element (of its pivot).</summary>
		public Vector3 Position;

		public Vector3 Size;

		private object data;

		internal readonly VirtualElementGroup group;
		internal readonly GameObject prefab;
		internal readonly bool original;

		/// <summary>
		/// An element of the group showing an instance of the prefab; the caller adds it to the
		/// group's list.
		/// </summary>
		public VirtualElement(VirtualElementGroup group, GameObject prefab)
		{
			this.group = group;
			this.prefab = prefab;
		}

		/// <summary>
		/// An element whose instance is the given existing object.
		/// </summary>
		internal VirtualElement(VirtualElementGroup group, GameObject existing, bool original) : this(group, existing)
		{
			this.original = original;
			gameObject = existing;
		}

		/// <summary>
		/// The data shown; a new value sets up the instance again.
		/// </summary>
		public object Data
		{
			get
			{
				return data;
			}
			set
			{
				data = value;
				if (group != null && gameObject != null)
				{
					group.SetupInstance(this);
				}
			}
		}

		/// <summary>The current instance, or null.</summary>
		public GameObject gameObject { get; internal set; }

		/// <summary>True while the instance is set up only to be measured.</summary>
		public bool IsDuringMeasure { get; internal set; }

		/// <summary>Prepares an instance for the data (the typed setup of the Add methods).</summary>
		internal Action<GameObject> setup;
	}
}

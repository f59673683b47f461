namespace Dallato
{
	using System;
	using UnityEngine;

	/**
		* Base element of the gui: a box (volume) around a pivot, with a color that children
		* inherit (derivedColor). Revalidate brings the volume, the optional box collider and the
		* contents (Content components) up to date. A plain widget fills its parent widget.
		*/
	[ExecuteInEditMode]
	[AddComponentMenu("Dallato/Widget")]
	public class Widget : MonoBehaviour
	{
		[HideInInspector]
		public Volume volume;

		/// <summary>
		/// Relative position of the local origin inside the volume: (0.5, 0.5, 0.5) is the center.
		/// </summary>
		public Vector3 pivot = new Vector3(0.5f, 0.5f, 0.5f);

		public Color color = Color.white;

		/// <summary>
		/// Own color multiplied by the parents' colors; set by UpdateVolume.
		/// </summary>
		[HideInInspector]
		public Color derivedColor = Color.white;

		/// <summary>
		/// A widget with an enabled collider can be hit by touches; with auto resize the box
		/// collider follows the volume.
		/// </summary>
		public bool isColliderEnabled;
		public bool isColliderAutoResizeEnabled = true;

		/// <summary>
		/// While set, Revalidate leaves the widget alone (used by tweens that move it).
		/// </summary>
		[NonSerialized]
		public bool suppressRevalidate;

		[NonSerialized]
		public bool isInitialized;

		/// <summary>
		/// Set when the volume changed since the last revalidation of the children.
		/// </summary>
		[NonSerialized]
		public bool hasChanged;

		protected Vector3 LastPivot { get; private set; }

		public Vector3 Pivot
		{
			get
			{
				return pivot;
			}
			set
			{
				pivot = value;
				Revalidate();
			}
		}

		public Color Color
		{
			get
			{
				return color;
			}
			set
			{
				color = value;
				RevalidateHierarchy();
			}
		}

		public float Width
		{
			get
			{
				return volume.Width;
			}
			set
			{
				volume.Width = value;
				Revalidate();
			}
		}

		public float Height
		{
			get
			{
				return volume.Height;
			}
			set
			{
				volume.Height = value;
				Revalidate();
			}
		}

		public float Depth
		{
			get
			{
				return volume.Depth;
			}
			set
			{
				volume.Depth = value;
				Revalidate();
			}
		}

		protected virtual void Awake()
		{
			LastPivot = pivot;
			Revalidate();
		}

		/// <summary>
		/// Updates the derived color and the volume. A plain widget takes its parent's volume.
		/// </summary>
		public virtual void UpdateVolume()
		{
			Widget parent = transform.parent != null ? transform.parent.GetComponent<Widget>() : null;
			if (parent == null)
			{
				derivedColor = Color;
				return;
			}
			derivedColor = Color * parent.derivedColor;
			if (!volume.IsEqual(parent.volume))
			{
				volume.Set(parent.volume);
				hasChanged = true;
			}
		}

		public void Revalidate()
		{
			if (suppressRevalidate || this == null)
			{
				return;
			}
			UpdateVolume();
			LastPivot = pivot;
			isInitialized = true;
			UpdateCollider();
			foreach (Content content in GetComponents<Content>())
			{
				content.UpdateContent(this);
			}
		}

		/// <summary>
		/// Revalidates this widget, then every widget and layout below it, parents first.
		/// </summary>
		public void RevalidateHierarchy()
		{
			foreach (Widget widget in GetComponentsInChildren<Widget>(true))
			{
				widget.Revalidate();
			}
			foreach (PackLayout layout in GetComponentsInChildren<PackLayout>(true))
			{
				layout.Revalidate();
			}
		}

		/// <summary>
		/// Like RevalidateHierarchy, but every widget below is treated as not initialized yet.
		/// </summary>
		public void ForceRevalidateHierarchy()
		{
			foreach (Widget widget in GetComponentsInChildren<Widget>(true))
			{
				widget.isInitialized = false;
			}
			RevalidateHierarchy();
		}

		private void UpdateCollider()
		{
			BoxCollider box = GetComponent<BoxCollider>();
			if (isColliderEnabled && box == null)
			{
				box = gameObject.AddComponent<BoxCollider>();
			}
			if (box == null)
			{
				return;
			}
			box.enabled = isColliderEnabled;
			if (isColliderAutoResizeEnabled)
			{
				box.center = volume.GetPoint(new Vector3(0.5f, 0.5f, 0.5f));
				box.size = volume.Size;
			}
		}

		public Vector3 GetLocalPosition()
		{
			return transform.localPosition;
		}

		public void SetLocalPosition(Vector3 position)
		{
			transform.localPosition = position;
		}

		public void SetWorldPosition(Vector3 position)
		{
			transform.position = position;
		}

		/// <summary>
		/// Keeps the current size and position under a name (only widgets with their own size do).
		/// </summary>
		public virtual void SaveVolume(string name)
		{
		}

		public virtual void LoadVolume(string name)
		{
		}

		public virtual Vector3 GetSavedLocalPosition(string name = "default")
		{
			return Vector3.zero;
		}
	}
}

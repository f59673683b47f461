namespace Dallato
{
	using UnityEngine;

	/**
		* Widget whose edges are anchored to its parent widget's volume: each edge sits at a relative
		* position of the parent (0 the parent's lower edge, 1 its upper edge) plus an absolute offset.
		* The default anchors (0 and 1, no offsets) make it fill its parent.
		*/
	[ExecuteInEditMode]
	[AddComponentMenu("Dallato/Anchored Widget")]
	public class AnchoredWidget : Widget
	{
		[SerializeField]
		private float[] relative = { 0f, 1f, 0f, 1f, 0f, 1f };

		[SerializeField]
		private float[] offset = new float[6];

		/// <summary>
		/// The widget each edge is anchored to; null anchors to the parent widget.
		/// </summary>
		[SerializeField]
		private Widget[] targets = new Widget[6];

		public float GetRelative(AnchorType anchor)
		{
			return relative[(int)anchor];
		}

		public void SetRelative(AnchorType anchor, float value)
		{
			relative[(int)anchor] = value;
		}

		public Widget GetTarget(AnchorType anchor)
		{
			return targets[(int)anchor];
		}

		public void SetTarget(AnchorType anchor, Widget target)
		{
			targets[(int)anchor] = target;
		}

		public override void UpdateVolume()
		{
			Widget parent = transform.parent != null ? transform.parent.GetComponent<Widget>() : null;
			if (parent == null)
			{
				derivedColor = Color;
				return;
			}
			derivedColor = Color * parent.derivedColor;

			// Edges in the parent's space, then the volume is expressed around this widget's
			// local origin, which keeps the pivot at the anchored place.
			Vector3 min = new Vector3(Edge(parent, AnchorType.Left), Edge(parent, AnchorType.Bottom), Edge(parent, AnchorType.Back));
			Vector3 max = new Vector3(Edge(parent, AnchorType.Right), Edge(parent, AnchorType.Top), Edge(parent, AnchorType.Front));
			Vector3 size = max - min;
			Vector3 origin = min + Vector3.Scale(size, pivot);

			Volume anchored = new Volume
			{
				X = -size.x * pivot.x,
				Y = -size.y * pivot.y,
				Z = -size.z * pivot.z,
				Width = size.x,
				Height = size.y,
				Depth = size.z
			};
			transform.localPosition = new Vector3(origin.x, origin.y, transform.localPosition.z);
			if (!volume.IsEqual(anchored))
			{
				volume.Set(anchored);
				hasChanged = true;
			}
		}

		/// <summary>
		/// The edge's coordinate in the parent's space: a relative place in the target widget's
		/// volume plus the offset.
		/// </summary>
		private float Edge(Widget parent, AnchorType anchor)
		{
			int axis = (int)anchor / 2;
			Widget target = targets[(int)anchor] != null ? targets[(int)anchor] : parent;
			Vector3 point = target.volume.GetPoint(Vector3.one * relative[(int)anchor]);
			if (target != parent)
			{
				point = parent.transform.InverseTransformPoint(target.transform.TransformPoint(point));
			}
			return point[axis] + offset[(int)anchor];
		}

		/// <summary>
		/// Recomputes the volume even when revalidation is suppressed.
		/// </summary>
		public void ForceRevalidate()
		{
			bool suppressed = suppressRevalidate;
			suppressRevalidate = false;
			isInitialized = false;
			Revalidate();
			suppressRevalidate = suppressed;
		}
	}
}

using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Dallato.Scrolls
{
	/// <summary>
	/// Lets the scroll rest only where an element of the virtual group starts at the scroll's top
	/// edge. Positions use the scroll's convention (y grows as the content moves up). Until the
	/// group has placed its elements the constraint is not initialized; AfterInitialize waits for it.
	/// </summary>
	public class VirtualElementAnchorConstraint : AnchorConstraintAdapter
	{
		[SerializeField]
		private VirtualElementGroup group;

		private readonly List<Action> afterInitialize = new List<Action>();
		private bool initialized;

		private void Awake()
		{
			group.OnLayoutChanged.Add(g =>
			{
				initialized = true;
				NotifyChanged();
				List<Action> actions = new List<Action>(afterInitialize);
				afterInitialize.Clear();
				actions.ForEach(a => a());
			});
		}

		/// <summary>
		/// Runs the action once the group has placed its elements (at once when it has).
		/// </summary>
		public void AfterInitialize(Action action)
		{
			if (initialized)
			{
				action();
			}
			else
			{
				afterInitialize.Add(action);
			}
		}

		public bool HasElement(VirtualElement element)
		{
			return group.elements.Contains(element);
		}

		/// <summary>
		/// The scroll position at which the element's top meets the scroll's top.
		/// </summary>
		public Vector2 GetPositionForElement(VirtualElement element)
		{
			return GetBoundsForElement(element).min;
		}

		/// <summary>
		/// From the position at which the element's top meets the scroll's top (min) to the one at
		/// which its bottom does (max).
		/// </summary>
		public Bounds GetBoundsForElement(VirtualElement element)
		{
			AdvancedScroll scroll = GetComponent<AdvancedScroll>();
			Transform content = group.transform;
			Bounds scrollBounds = GetComponent<Widget>().volume.GetWorldBounds(transform);
			Vector3 top = content.TransformVector(element.Position + new Vector3(0f, element.Size.y / 2f, 0f));
			Vector3 size = content.TransformVector(element.Size);
			float y = scrollBounds.max.y - scroll.transform.position.y - top.y;
			Vector2 min = new Vector2(scroll.Position.x, y);
			Bounds bounds = new Bounds(min, Vector3.zero);
			bounds.Encapsulate(new Vector3(min.x, y + Mathf.Abs(size.y), 0f));
			return bounds;
		}

		public VirtualElement GetNearestCenterElement(Vector2 position)
		{
			return group.elements.OrderBy(e => Mathf.Abs(GetPositionForElement(e).y - position.y)).FirstOrDefault();
		}

		public override Vector2 ConstraintPosition(AdvancedScroll scroll, Vector2 position, Vector2 minPosition, Vector2 maxPosition)
		{
			VirtualElement nearest = GetNearestCenterElement(position);
			if (!initialized || nearest == null)
			{
				return position;
			}
			Vector2 anchored = GetPositionForElement(nearest);
			return new Vector2(position.x, Mathf.Clamp(anchored.y, minPosition.y, maxPosition.y));
		}
	}
}

/*
 * Base data for pooled gesture events. The generic layer's self-referencing type parameter lets
 * Init return the concrete subclass. The base layer stores the screen position and converts it
 * lazily to world space.
 */
using Dallato.Utils;
using UnityEngine;

namespace Dallato.Input.Events
{
	public class GestureInfo<T> : GestureInfo where T : GestureInfo<T>
	{
		public T Init(GestureHandlers handler, Vector3 position)
		{
			this.Handler = handler;
			this.Position = position;
			return this as T;
		}

		public GestureHandlers Handler { get; private set; }
	}

	public class GestureInfo : IPoolable
	{
		private Vector3 position;
		private Vector3 worldPosition;
		private bool worldPositionCalculated;

		public virtual void Reset()
		{
			this.Position = Vector3.zero;
			this.worldPosition = Vector3.zero;
			this.worldPositionCalculated = false;
		}

		public Vector3 Position
		{
			get
			{
				return position;
			}
			protected set
			{
				if (this.position != value)
				{
					this.position = value;
					this.worldPositionCalculated = false;
				}
			}
		}

		public Vector3 WorldPosition
		{
			get
			{
				// Computed from the main camera on first read, then cached until Reset runs or
				// Position changes to a new value.
				if (!worldPositionCalculated)
				{
					worldPosition = Root.GetInstance().MainCamera.ScreenToWorldPoint(Position);
					worldPositionCalculated = true;
				}
				return worldPosition;
			}
		}
	}
}

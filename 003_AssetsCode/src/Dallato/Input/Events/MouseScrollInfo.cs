/*
 * Pooled mouse-scroll data that adds a scalar Delta. Init sets it before the base Init, and Reset
 * zeroes it.
 */
using UnityEngine;

namespace Dallato.Input.Events
{
	public class MouseScrollInfo : GestureInfo<MouseScrollInfo>
	{
		public MouseScrollInfo Init(GestureHandlers handler, Vector3 position, float delta)
		{
			this.Position = position;
			this.Delta = delta;

			return Init(handler, position);
		}

		public override void Reset()
		{
			base.Reset();
			this.Delta = 0;
		}

		public float Delta { get; private set; }
	}
}

/*
 * Pooled pan data that adds a per-event Delta vector to the pointer base. Reset zeroes it.
 */
using UnityEngine;

namespace Dallato.Input.Events
{
	public class PanInfo : PointerGestureInfo<PanInfo>
	{
		public PanInfo Init(GestureHandlers handler, Vector3 position, int pointer, Vector2 delta)
		{
			base.Init(handler, position, pointer);

			this.Delta = delta;

			return this;
		}

		public override void Reset()
		{
			base.Reset();
			this.Delta = Vector2.zero;
		}

		public Vector2 Delta { get; private set; }
	}
}

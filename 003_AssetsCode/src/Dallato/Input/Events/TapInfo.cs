/*
 * Pooled tap data that adds a Count. Init sets Count first, then the handler, position and
 * pointer.
 */
using UnityEngine;

namespace Dallato.Input.Events
{
	public class TapInfo : PointerGestureInfo<TapInfo>
	{
		public TapInfo Init(GestureHandlers handler, Vector3 position, int count, int pointer)
		{
			this.Count = count;

			return Init(handler, position, pointer);
		}

		public override void Reset()
		{
			base.Reset();
			this.Count = 0;
		}

		public int Count { get; private set; }
	}
}

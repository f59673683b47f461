/*
 * Pooled pinch data storing the starting and current positions of both pointers, so handlers can
 * compare the current pair against the starting pair.
 */
using UnityEngine;

namespace Dallato.Input.Events
{
	public class PinchInfo : GestureInfo<PinchInfo>
	{
		public PinchInfo Init(GestureHandlers handler, Vector3 position, Vector2 initialPointer1, Vector2 initialPointer2, Vector2 pointer1, Vector2 pointer2)
		{
			this.InitialPointer1 = initialPointer1;
			this.InitialPointer2 = initialPointer2;
			this.Pointer1 = pointer1;
			this.Pointer2 = pointer2;

			return Init(handler, position);
		}

		/// <summary>
		/// Zeroes all four pointers after the base clears the position and the cached world
		/// position.
		/// </summary>
		public override void Reset()
		{
			base.Reset();

			this.InitialPointer1 = Vector2.zero;
			this.InitialPointer2 = Vector2.zero;
			this.Pointer1 = Vector2.zero;
			this.Pointer2 = Vector2.zero;
		}

		public Vector2 InitialPointer1 { get; private set; }

		public Vector2 InitialPointer2 { get; private set; }

		public Vector2 Pointer1 { get; private set; }

		public Vector2 Pointer2 { get; private set; }
	}
}

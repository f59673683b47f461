/*
 * Adds a pointer id to gesture data. Init sets the handler, position and pointer, then returns the
 * concrete type.
 */
using UnityEngine;

namespace Dallato.Input.Events
{
	public class PointerGestureInfo<T> : GestureInfo<T> where T : PointerGestureInfo<T>
	{
		public T Init(GestureHandlers handler, Vector3 position, int pointer)
		{
			this.Handler = handler;
			base.Init(handler, position);
			this.Pointer = pointer;
			return this as T;
		}

		public override void Reset()
		{
			base.Reset();
			this.Pointer = 0;
		}

		/// <summary>
		/// Hides the base Handler. Init writes both, so either view returns the same value.
		/// </summary>
		public new GestureHandlers Handler { get; private set; }

		public int Pointer { get; private set; }
	}
}

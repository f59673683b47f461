/*
 * Holds pooled fling data. Init stores velocity, last velocity and distance before the base Init
 * sets the handler and position, and Reset zeroes them for reuse.
 */
using UnityEngine;

namespace Dallato.Input.Events
{
	public class FlingInfo : GestureInfo<FlingInfo>
	{
		public FlingInfo Init(GestureHandlers handler, Vector3 position, Vector2 velocity, Vector2 lastVelocity, Vector2 distance)
		{
			this.Position = position;
			this.Velocity = velocity;
			this.LastVelocity = lastVelocity;
			this.Distance = distance;

			return Init(handler, position);
		}

		public override void Reset()
		{
			base.Reset();
			this.Velocity = Vector2.zero;
			this.LastVelocity = Vector2.zero;
			this.Distance = Vector2.zero;
		}

		public Vector2 Velocity { get; private set; }

		public Vector2 LastVelocity { get; private set; }

		public Vector2 Distance { get; private set; }

		/// <summary>
		/// When |x| equals |y|, zero velocity included, IsHorizontal and IsVertical are both true.
		/// </summary>
		public bool IsHorizontal
		{
			get
			{
				return Mathf.Abs(Velocity.x) >= Mathf.Abs(Velocity.y);
			}
		}

		public bool IsVertical
		{
			get
			{
				return Mathf.Abs(Velocity.x) <= Mathf.Abs(Velocity.y);
			}
		}
	}
}

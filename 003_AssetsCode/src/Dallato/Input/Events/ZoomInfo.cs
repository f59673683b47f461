/*
 * Pooled zoom data holding the starting and current pointer distance, from which a handler can
 * derive a ratio such as Distance / InitialDistance.
 */
using UnityEngine;

namespace Dallato.Input.Events
{
	public class ZoomInfo : GestureInfo<ZoomInfo>
	{
		public ZoomInfo Init(GestureHandlers handler, Vector3 position, float initialDistance, float distance)
		{
			this.InitialDistance = initialDistance;
			this.Distance = distance;

			return Init(handler, position);
		}

		public override void Reset()
		{
			base.Reset();

			this.InitialDistance = 0.0f;
			this.Distance = 0.0f;
		}

		public float InitialDistance { get; private set; }

		public float Distance { get; private set; }
	}
}

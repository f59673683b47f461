/*
 * A point in time on the shared Timer.TimeFromStart clock, created from an absolute timestamp or
 * from an offset relative to now.
 */
using Assets.Code.Utils;
using UnityEngine;

namespace Assets.Code.Model
{
	public class TimeModel
	{
		private float timestamp;

		/// <summary>
		/// Clamped at zero. For example, timestamp 50 read at time 70 gives 0, not -20.
		/// </summary>
		public float TimeToEnd => Mathf.Max(0f, timestamp - Timer.TimeFromStart);

		public float Timestamp => timestamp;

		/// <summary>
		/// Strictly greater, so at exactly the timestamp this is still false even though TimeToEnd
		/// is already 0.
		/// </summary>
		public bool IsFinished => Timer.TimeFromStart > timestamp;

		private TimeModel(float timestamp)
		{
			this.timestamp = timestamp;
		}

		public static TimeModel FromTimestamp(float timestamp)
		{
			return new TimeModel(timestamp);
		}

		public static TimeModel FromSecondsFromNow(float time)
		{
			return new TimeModel(Timer.TimeFromStart + time);
		}

		public static TimeModel FromSecondsFromNowPast(float time)
		{
			// Subtracting the offset gives a time that is already in the past.
			return new TimeModel(Timer.TimeFromStart - time);
		}
	}
}

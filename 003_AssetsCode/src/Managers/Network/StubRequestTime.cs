using System;

namespace Assets.Code.Managers.Network
{
	/// <summary>
	/// Response time for the stub requests.
	/// </summary>
	[AttributeUsage(AttributeTargets.Method)]
	public class StubRequestTime : Attribute
	{
		/// <summary>
		/// Gets the time.
		/// </summary>
		/// <value>The time.</value>
		public float Time { get; private set; }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="Assets.Code.Managers.Network.StubRequestTime"/> class.
		/// </summary>
		/// <param name="time">Time.</param>
		public StubRequestTime(float time)
		{
			// The value is in seconds. Within one batch, the longest time among its handlers is
			// used.
			Time = time;
		}
	}
}

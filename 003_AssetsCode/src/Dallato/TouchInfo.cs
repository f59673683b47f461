namespace Dallato
{
	using System;
	using UnityEngine;

	/// <summary>
	/// One touch followed by the touch event listeners: its phase, screen (raw) and world
	/// positions. Update tells the subscribers of onUpdate about its current state.
	/// </summary>
	public class TouchInfo
	{
		public enum Phase
		{
			Invalid = 0,
			Begin = 1,
			Move = 2,
			End = 3
		}

		public Phase phase;
		public Vector3 rawPosition;
		public Vector3 position;
		public Vector3 startPosition;

		public event Action<TouchInfo> onUpdate;

		public void Update()
		{
			if (onUpdate != null)
			{
				onUpdate(this);
			}
		}
	}
}

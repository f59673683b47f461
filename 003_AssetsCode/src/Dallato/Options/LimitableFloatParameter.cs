namespace Dallato.Options
{
	using UnityEngine;

	/// <summary>
	/// A float limit that may be switched off: an unlimited parameter accepts every value.
	/// </summary>
	[System.Serializable]
	public class LimitableFloatParameter
	{
		[SerializeField]
		private bool limited;

		[SerializeField]
		private float value;

		public LimitableFloatParameter()
		{
		}

		/// <summary>
		/// A parameter limited to the given value.
		/// </summary>
		public LimitableFloatParameter(float value)
		{
			this.limited = true;
			this.value = value;
		}

		/// <summary>
		/// True when unlimited or when the limit is not above the given value.
		/// </summary>
		public bool AcceptSmallerOrEqualThen(float other)
		{
			return !limited || value <= other;
		}

		/// <summary>
		/// True when unlimited or when the limit is not below the given value.
		/// </summary>
		public bool AcceptBiggerOrEqualThen(float other)
		{
			return !limited || value >= other;
		}
	}
}

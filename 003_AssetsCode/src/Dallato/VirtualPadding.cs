namespace Dallato
{
	using UnityEngine;

	/// <summary>
	/// Space kept around a virtual element (or inside a layout), one value per side.
	/// </summary>
	[System.Serializable]
	public class VirtualPadding
	{
		[SerializeField]
		private float[] values = new float[4];

		public float this[Padding side]
		{
			get
			{
				return values[(int)side];
			}
			set
			{
				values[(int)side] = value;
			}
		}
	}
}

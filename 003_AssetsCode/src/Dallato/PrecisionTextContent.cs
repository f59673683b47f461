namespace Dallato
{
	using System;
	using System.Globalization;
	using UnityEngine;

	/**
		* Text content for numbers: a number set as Text shows rounded to the set count of
		* decimals; any other text shows as it is.
		*/
	[ExecuteInEditMode]
	[AddComponentMenu("Dallato/Precision Text Content")]
	public class PrecisionTextContent : TextContent
	{
		[SerializeField]
		private int precision;

		public override string Text
		{
			get
			{
				return base.Text;
			}
			set
			{
				double number;
				base.Text = double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number)
					? Math.Round(number, precision).ToString(CultureInfo.InvariantCulture) : value;
			}
		}
	}
}

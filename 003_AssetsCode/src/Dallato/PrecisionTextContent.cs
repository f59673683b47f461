namespace Dallato
{
	using UnityEngine;

	/**
		* Text content for numbers shown with a fixed count of decimals; the caller formats the
		* number and sets Text.
		*/
	[ExecuteInEditMode]
	[AddComponentMenu("Dallato/Precision Text Content")]
	public class PrecisionTextContent : TextContent
	{
	}
}

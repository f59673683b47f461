namespace Dallato
{
	using UnityEngine;

	/// <summary>
	/// Text settings shared by the texts of the game (DefaultTextContentOptions holds the defaults).
	/// </summary>
	[System.Serializable]
	public class TextContentOptions
	{
		[SerializeField]
		private FontType fontType;

		public FontType FontType
		{
			get
			{
				return fontType;
			}
		}
	}
}

namespace Dallato
{
	/// <summary>
	/// The kind of font a text uses; DefaultTextContentOptions maps each to a font definition.
	/// </summary>
	public enum FontType
	{
		Default = 0,
		Bold = 1,
		Light = 2
	}
}

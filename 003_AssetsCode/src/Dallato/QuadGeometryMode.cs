namespace Dallato
{
	/// <summary>
	/// How a quad content lays its sprite over the widget: stretched as a whole, or as a nine-slice
	/// whose borders keep their size.
	/// </summary>
	public enum QuadGeometryMode
	{
		Simple = 0,
		Scale9 = 1
	}
}

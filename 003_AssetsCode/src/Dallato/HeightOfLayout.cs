namespace Dallato
{
	/// <summary>
	/// Where a layout takes its height from: its own widget, or its highest element.
	/// </summary>
	public enum HeightOfLayout
	{
		CommonHeight = 0,
		FromHighestElement = 1
	}
}

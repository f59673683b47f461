using Assets.Code.Gui;

namespace Assets.Code.View.TabbedPanels
{
	/// <summary>
	/// Toggle button of one tab in a TabButtons group.
	/// </summary>
	public class TabButton : Button
	{
	}
}

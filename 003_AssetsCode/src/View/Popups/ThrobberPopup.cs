using Assets.Code.Gui;

namespace Assets.Code.View.Popups
{
	/// <summary>
	/// Busy indicator the window manager shows over everything while requests are pending.
	/// </summary>
	public class ThrobberPopup : Window
	{
	}
}

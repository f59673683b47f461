using Assets.Code.Gui;

namespace Assets.Code.View.Injectors
{
	/// <summary>
	/// Non-generic button injector for members of a RadioButtons group.
	/// </summary>
	public class RadioButtonInjector : TemplatedButtonInjector<Button>
	{
	}
}

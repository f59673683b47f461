/*
 * Injector for ProgressNotificationElement with no behavior beyond TemplatedInjector.
 */
using Assets.Code.View.Elements.Mainscreen;
using Assets.Code.View.Injectors;


namespace Assets.Code.Gui.TemplatedInjectors
{
	public class ProgressNotificationElementInjector : TemplatedInjector<ProgressNotificationElement>
	{
	}
}

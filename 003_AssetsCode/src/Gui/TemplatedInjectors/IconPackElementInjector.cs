/*
 * Injector for PackElement that adds nothing to TemplatedInjector.
 */
namespace Assets.Code.Gui.TemplatedInjectors
{
    public class IconPackElementInjector : TemplatedInjector<PackElement>
    {

    }
}

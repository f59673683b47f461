/*
 * Injector for SplashScreenController that adds nothing to TemplatedInjector.
 */
using Assets.Code.Controllers.Game;

namespace Assets.Code.Gui.TemplatedInjectors
{
    public class SplashScreenControllerInjector : TemplatedInjector<SplashScreenController>
    {

    }
}

/*
 * Injector for MinigameOutcomeWindowBestFishElement with no added behavior.
 */
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.Gui.TemplatedInjectors
{
    class MinigameOutcomeWindowBestFishElementInjector : TemplatedInjector<MinigameOutcomeWindowBestFishElement>
    {
    }
}

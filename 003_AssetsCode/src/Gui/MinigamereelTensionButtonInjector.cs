/*
 * Templated injector that supplies a MinigameReelTensionButton component.
 */
using Assets.Code.Gui.TemplatedInjectors;
using Dallato;

namespace Assets.Code.Gui
{
    public class MinigamereelTensionButtonInjector : TemplatedInjector<MinigameReelTensionButton> { }
}

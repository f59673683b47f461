/*
 * Closes TemplatedInjector over LureStarsPanel with no added members; having no access modifier,
 * it is internal to its assembly.
 */
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.Gui.TemplatedInjectors
{
    class LureStarsPanelInjector : TemplatedInjector<LureStarsPanel>
    {
    }
}

/*
 * Declares an injector for StoryQuestInfoElement with no members of its own.
 */
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.Gui.TemplatedInjectors
{
    public class StoryQuestInfoElementInjector : TemplatedInjector<StoryQuestInfoElement>
    {
    }
}

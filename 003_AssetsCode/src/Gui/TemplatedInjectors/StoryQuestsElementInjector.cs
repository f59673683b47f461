/*
 * Injector for StoryQuestsElement that adds nothing to TemplatedInjector.
 */
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.Gui.TemplatedInjectors
{
	class StoryQuestsElementInjector : TemplatedInjector<StoryQuestsElement>
	{
	}
}

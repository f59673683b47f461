/*
 * Injects a ShortEventRankingElement and passes each ShortEventRankingEntryModel given to Setup on
 * to that component.
 */
using Assets.Code.Model.Events.ShortEvents;
using Assets.Code.View.Elements.Mainscreen.Events.ShortEvents;
using Dallato;

namespace Assets.Code.Gui.TemplatedInjectors
{
	class ShortEventRankingElementInjector : TemplatedInjector<ShortEventRankingElement>, ISetupable<ShortEventRankingEntryModel>
	{
		public void Setup(ShortEventRankingEntryModel model)
		{
			Component.Setup(model);
		}
	}
}

/*
 * Booster card set with nothing of its own: Show faces up and Hide hides every active card,
 * exactly as the base class does.
 */
using System.Collections.Generic;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.View.Elements.Mainscreen.GeneratorCheck
{

    public class SingleActiveBoosterCard : ActiveBoosterCards
    {
        public SingleActiveBoosterCard(List<BoosterCardElementInjector> cardsInjectors) : base(cardsInjectors)
        {
        }
    }
}

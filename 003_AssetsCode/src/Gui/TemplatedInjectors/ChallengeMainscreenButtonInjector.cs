/*
 * Injector for a ChallengeMainscreenButton, with no behavior beyond the generic TemplatedInjector.
 */
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.Gui.TemplatedInjectors
{
    public class ChallengeMainscreenButtonInjector : TemplatedInjector<View.Elements.SpecialOffers.ChallengeMainscreenButton>
    {

    }
}

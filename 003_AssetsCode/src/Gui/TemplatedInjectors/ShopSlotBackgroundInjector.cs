/*
 * Declares an internal injector for ShopSlotBackground with no members of its own.
 */
using Assets.Code.Model.Player;
using Assets.Code.View.Elements.Mainscreen;
using Dallato;

namespace Assets.Code.Gui.TemplatedInjectors
{
    class ShopSlotBackgroundInjector : TemplatedInjector<ShopSlotBackground>
    {
    }
}

/*
 * Declares an injector for ShopButton with no members of its own.
 */
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.Gui.TemplatedInjectors
{
    public class ShopButtonInjector : TemplatedInjector<ShopButton>
    {
    }
}

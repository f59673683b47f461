/*
 * Declares an internal injector for CardAlbumButton with no members of its own.
 */
using Assets.Code.View.Elements;

namespace Assets.Code.Gui.TemplatedInjectors
{
    class CardAlbumButtonInjector : TemplatedInjector<CardAlbumButton>
    {
    }
}

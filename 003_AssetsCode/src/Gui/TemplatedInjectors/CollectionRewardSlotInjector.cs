/*
 * Declares a CollectionRewardSlot injector that adds no members to the generic TemplatedInjector
 * base it specializes.
 */
using Assets.Code.Gui;
using Assets.Code.Model.Content.Item;
using Assets.Code.Utils;
using Assets.Code.View.Elements.Mainscreen;
using Dallato;

namespace Assets.Code.Gui.TemplatedInjectors
{
    public class CollectionRewardSlotInjector : TemplatedInjector<CollectionRewardSlot>
    {
    }
}

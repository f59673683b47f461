/*
 * Lets a CollectionSlotElement be set up through ISetupable by forwarding each FishCollectionModel
 * directly to the element's Setup method.
 */
using Assets.Code.Model.Player;

namespace Assets.Code.Gui.TemplatedInjectors
{
    public class CollectionSlotElementInjector : TemplatedInjector<CollectionSlotElement>, global::Dallato.ISetupable<FishCollectionModel>
    {
        public void Setup(FishCollectionModel collectionModel)
        {
            Component.Setup(collectionModel);
        }
    }
}

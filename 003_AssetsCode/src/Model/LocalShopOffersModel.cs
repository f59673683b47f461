/*
 * Holds the ids of shop items flagged as new. Update replaces the whole list, keeping the caller's
 * list instance, and signals listeners.
 */
using Assets.Code.Model;
using System.Collections.Generic;

namespace Assets.Code.Model
{
    public class LocalShopOffersModel : BaseUpdatableModel
    {
        public List<string> NewItemsIds
        {
            get { return this.newItemsIds; }
        }

        private List<string> newItemsIds = new List<string>();

        public void Update(List<string> newItemsIds)
        {
            this.newItemsIds = newItemsIds;
            SignalUpdate();
        }
    }
}

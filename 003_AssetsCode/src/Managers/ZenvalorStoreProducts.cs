using System;
using System.Collections.Generic;

namespace Assets.Code.Managers
{
    /// <summary>
    /// The products of the publisher's store, as the profile reply lists them.
    /// </summary>
    [Serializable]
    public class ZenvalorStoreProducts
    {
        public List<ZenvalorStoreProduct> elements = new List<ZenvalorStoreProduct>();
    }
}

namespace Assets.Code.Managers.InAppPurchase.Enums
{
    public static class StoreExtensions
    {
        /// <summary>
        /// The store as the server knows it; both publisher stores are its ZENVALOR_STORE.
        /// </summary>
        public static Model.Proto.Store ToContentModel(this Store store)
        {
            switch (store)
            {
                case Store.GOOGLE_PLAY:
                    return Model.Proto.Store.GOOGLE_PLAY;
                case Store.APPLE_APP_STORE:
                    return Model.Proto.Store.APPLE_APP_STORE;
                case Store.EDITOR:
                    return Model.Proto.Store.EDITOR;
                case Store.FACEBOOK:
                    return Model.Proto.Store.FACEBOOK;
                case Store.CAFE_BAZAAR:
                    return Model.Proto.Store.CAFE_BAZAAR;
                case Store.NUSDK:
                case Store.NPSDK:
                    return Model.Proto.Store.ZENVALOR_STORE;
                default:
                    return Model.Proto.Store.UNDEFINED;
            }
        }

        /// <summary>
        /// The store as the content names it; the content tells the two publisher stores apart.
        /// </summary>
        public static Model.Proto.Content.StoreEnumProto ToStoreEnumProto(this Store store)
        {
            return (Model.Proto.Content.StoreEnumProto)System.Enum.Parse(typeof(Model.Proto.Content.StoreEnumProto), store.ToString());
        }
    }
}

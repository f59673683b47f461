namespace Assets.Code.Gui
{
    /// <summary>
    /// A prefab from an asset bundle shown as content of its object (a fish model in a card).
    /// </summary>
    public class AssetBundlePrefabContent : AssetBundleGameObject
    {
    }
}

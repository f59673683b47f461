namespace Assets.Code.Enums
{
    public static class WindowLayerUtils
    {
        /// <summary>
        /// The tag of the scene object that holds the windows of the layer, e.g. "WindowLayer_INFO".
        /// </summary>
        public static string GetWindowLayerTag(this WindowLayer layer)
        {
            return "WindowLayer_" + layer;
        }
    }
}

namespace Assets.Code.Managers
{
    public static class ZenvalorControllerFactory
    {
        /// <summary>
        /// The publisher's native SDKs (NUSDK on Android, NPSDK on iOS) are not part of this
        /// build, so every platform gets the debug controller.
        /// </summary>
        public static IZenvalorController Create(Platform platform)
        {
            return new DebugZenvalorController();
        }
    }
}

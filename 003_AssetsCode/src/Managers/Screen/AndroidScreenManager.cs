namespace Assets.Code.Managers.Screen
{
    /// <summary>
    /// Keeps the screen on through the window flag of the native window manager.
    /// </summary>
    public class AndroidScreenManager : UnityScreenManager
    {
        protected override void Awake()
        {
            gameObject.AddComponent<Native.Android.WindowManager>().AddWindowFlags(Native.Android.WindowManager.FLAG_KEEP_SCREEN_ON);
        }
    }
}

// Stand-in for UnityEngine.ScreenCapture: nothing is rendered, so a capture is a blank texture of
// the screen's size.
namespace UnityEngine
{
    public static class ScreenCapture
    {
        public static Texture2D CaptureScreenshotAsTexture() => new Texture2D(Screen.width, Screen.height);
    }
}

// Stand-in for UnityEngine.RuntimePlatform.
namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXEditor = 0, OSXPlayer = 1, IPhonePlayer = 8, Android = 11, WebGLPlayer = 17
    }
}

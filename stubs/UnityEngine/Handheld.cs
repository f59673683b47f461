// Stand-in for UnityEngine.Handheld: a vibration is only logged.
namespace UnityEngine
{
    public static class Handheld
    {
        public static void Vibrate() => Debug.Log("Handheld.Vibrate");
    }
}

// Stand-in for UnityEngine.AudioListener: the ear of the scene; its volume is kept.
namespace UnityEngine
{
    public class AudioListener : Behaviour
    {
        public static float volume { get; set; } = 1f;
    }
}

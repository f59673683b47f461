// Stand-in for UnityEngine.AudioClip: a blank clip; sound is not played.
namespace UnityEngine
{
    public class AudioClip : Object
    {
        internal AudioClip()
        {
        }

        public float length => frequency == 0 ? 0f : (float)samples / frequency;
        public int samples { get; internal set; }
        public int frequency { get; internal set; } = 44100;
    }
}

// Stand-in for UnityEngine.AudioClip: a blank clip; sound is not played.
namespace UnityEngine
{
    /// <summary>
    /// Create ignores channels and stream; Unity's clip uses both.
    /// </summary>
    public class AudioClip : Object
    {
        internal AudioClip()
        {
        }

        public float length => frequency == 0 ? 0f : (float)samples / frequency;
        public int samples { get; internal set; }
        public int frequency { get; internal set; } = 44100;

        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream) =>
            new AudioClip { name = name, samples = lengthSamples, frequency = frequency };
    }
}

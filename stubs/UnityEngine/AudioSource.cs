// Stand-in for UnityEngine.AudioSource: keeps its settings and plays nothing; it counts as playing
// from Play until Stop, or until its clip's length has passed unless it loops.
namespace UnityEngine
{
    public class AudioSource : Behaviour
    {
        private float startedAt = -1;

        public AudioClip clip { get; set; }
        public bool loop { get; set; }
        public float volume { get; set; } = 1f;
        public float pitch { get; set; } = 1f;
        public Audio.AudioMixerGroup outputAudioMixerGroup { get; set; }

        public bool isPlaying => startedAt >= 0 && clip != null && (loop || Time.time - startedAt < clip.length);

        public float time
        {
            get => isPlaying && clip.length > 0 ? (Time.time - startedAt) % clip.length : 0f;
            set => startedAt = Time.time - value;
        }

        public int timeSamples => clip == null ? 0 : (int)(time * clip.frequency);

        public void Play() => startedAt = Time.time;

        public void Stop() => startedAt = -1;
    }
}

// Stand-in for UnityEngine.Audio.AudioMixerSnapshot: a named mixer state; a transition is only logged.
namespace UnityEngine.Audio
{
    public class AudioMixerSnapshot : Object
    {
        internal AudioMixerSnapshot(AudioMixer mixer)
        {
            audioMixer = mixer;
        }

        public AudioMixer audioMixer { get; }

        public void TransitionTo(float timeToReach)
        {
        }
    }
}

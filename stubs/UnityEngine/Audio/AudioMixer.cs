// Stand-in for UnityEngine.Audio.AudioMixer: a mixer of named groups and snapshots, each made when
// first asked for; an exposed parameter reads 0 dB.
using System.Collections.Generic;

namespace UnityEngine.Audio
{
    public class AudioMixer : Object
    {
        private readonly Dictionary<string, AudioMixerGroup> groups = new Dictionary<string, AudioMixerGroup>();
        private readonly Dictionary<string, AudioMixerSnapshot> snapshots = new Dictionary<string, AudioMixerSnapshot>();

        public AudioMixerGroup[] FindMatchingGroups(string subPath)
        {
            if (!groups.TryGetValue(subPath, out var group))
                groups[subPath] = group = new AudioMixerGroup(this) { name = subPath };
            return new[] { group };
        }

        public AudioMixerSnapshot FindSnapshot(string name)
        {
            if (!snapshots.TryGetValue(name, out var snapshot))
                snapshots[name] = snapshot = new AudioMixerSnapshot(this) { name = name };
            return snapshot;
        }

        /// <summary>
        /// The name is ignored and every parameter reads 0 with true, whereas Unity returns false
        /// for an unexposed name.
        /// </summary>
        public bool GetFloat(string name, out float value)
        {
            value = 0f;
            return true;
        }
    }
}

/*
 * Plays the game's music, one-shot and looping sound effects, the fishing reel loop and the
 * fishery ambience through two AudioMixers. OnGameStarted builds the sound lookup tables, the pool
 * of effect sources and the reel clip table, then subscribes to preference changes and fishing
 * events. Music is switched by moving the music mixer to per-track snapshots in Setup, while its
 * loudness is faded separately on the track AudioSources by a coroutine. Effects are played by
 * name on pooled sources, reusing the source nearest its end when none is idle. Ambience clips are
 * loaded asynchronously from asset bundles and unloaded when replaced.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Model;
using UnityEngine;
using UnityEngine.Audio;
using Assets.Code.Model.Content;
using Assets.Code.Utils;
using Assets.Code.Utils.Logging;

namespace Assets.Code.Managers
{
    [Serializable]
    public class MusicEntry
    {
        public MusicType Type;
        public AudioSource Source;
        public string Snapshot;

        /// <summary>
        /// Reads the exposed mixer parameter named after this source's output group plus ".VOLUME";
        /// with no source it reports 0.
        /// </summary>
        private float Volume
        {
            get
            {
                if (Source == null)
                {
                    return 0f;
                }

                float v;
                Source.outputAudioMixerGroup.audioMixer.GetFloat(Source.outputAudioMixerGroup.name + ".VOLUME", out v);
                return v;
            }
        }

        public void ResetMusic()
        {
            if (Source == null)
            {
                return;
            }

            Source.time = 0f;
            Source.Play();
        }

        /// <summary>
        /// True for a non-looping track within 0.1 s of its end (a stopped one counts, since
        /// TimeToEnd is then 0) or when the group's volume parameter is below 0.1; always false
        /// without a source.
        /// </summary>
        public bool ShouldRestart
        {
            get
            {
                return Source != null && ((!Source.loop && TimeToEnd < 0.1f) || Volume < 0.1f);
            }
        }


        /// <summary>
        /// Remaining seconds of the clip, clamped at 0; 0 when the source is missing or not
        /// playing, which ChangeMusic and Setup rely on.
        /// </summary>
        public float TimeToEnd
        {
            get
            {
                if (Source == null || !Source.isPlaying)
                {
                    return 0f;
                }

                return Mathf.Max(0f, Source.clip.length - Source.time);
            }
        }
    }

    [Serializable]
    public class SoundEntryReel : SoundEntry
    {
        public AudioClip[] reelSounds;

        /// <summary>
        /// Width of each modifier band in the 0..1 range; one band per reel clip.
        /// </summary>
        private float intervalBetweenSounds;

        public void Initialize()
        {
            if (reelSounds.Length > 0)
            {
                clip = reelSounds[0];
            }
            // With 4 clips this is 0.25; an empty array gives float infinity and leaves the clip
            // unset.
            intervalBetweenSounds = 1f / reelSounds.Length;
        }

        /// <summary>
        /// Picks the clip whose band holds the modifier: with 4 clips, 0.6 fails 0.25 and 0.5 and
        /// matches 0.75, so reelSounds[2]. A modifier of 1 or more matches no band and keeps the
        /// previous clip. Initialize must have run first.
        /// </summary>
        public void SetClipAudioReel(float modifier)
        {
            for (int i = 0; i < reelSounds.Length; ++i)
            {
                if (modifier < intervalBetweenSounds * (i + 1))
                {
                    clip = reelSounds[i];
                    return;
                }
            }
        }
    }

    public class SoundManager : AbstractGameManager
    {
        private const string TAG = "SoundManager";

        /// <summary>
        /// Every entry's soundName must be unique, since OnGameStarted adds them with
        /// Dictionary.Add, which throws on a duplicate key.
        /// </summary>
        [SerializeField]
        private SoundEntry[] sounds = new SoundEntry[]{ };

        [SerializeField]
        private MusicEntry[] music = new MusicEntry[]{ };

        [SerializeField]
        private SoundEntryReel soundReel;

        [SerializeField]
        private AudioMixer sfxMixer;
        [SerializeField]
        private AudioMixer musicMixer;

        private AudioSource reelAudioSource;
        private AudioSource musicAudioSource;

        /// <summary>
        /// Both tables are filled from the sounds array and keyed by the same names, so
        /// PlaySoundEffect can index soundVolumes once soundLibrary contains the name.
        /// </summary>
        private Dictionary<SoundName, AudioClip> soundLibrary;
        private Dictionary<SoundName, float> soundVolumes;

        [SerializeField]
        private int numberOfAudioSources = 5;
        /// <summary>
        /// Fixed pool filled by CreateAudioSource; its size caps how many effects overlap.
        /// </summary>
        private AudioSource[] audioSourceArray;

        private AudioSource ambientSource;

        private AudioMixerGroup sfxMixerGroup;

        [SerializeField]
        [Range(0, 1)]
        private float ambientVolume = 1;

        [SerializeField]
        [Range(0, 1)]
        private float menuAmbientVolume = 0.6f;

        /// <summary>
        /// Track the snapshot Setup last moved to, so a snapshot transition only starts when the
        /// type really changes.
        /// </summary>
        private MusicType previousMusicType = MusicType.Main;
        private MusicType musicType = MusicType.Main;
        private SoundContentModel currentAmbient;
        /// <summary>
        /// Last value written by SetMusicVolume; the next fade starts from it.
        /// </summary>
        private float musicVolume = 1;
        /// <summary>
        /// False while music is turned off or the type is None, so re-enabling snaps straight to
        /// the current snapshot instead of cross-fading.
        /// </summary>
        private bool wasMusicEnabled;
        /// <summary>
        /// Set by ChangeMusic and cleared at the end of every Setup, so it only affects that single
        /// transition.
        /// </summary>
        private bool forceWaitForCurrentMusicFinished;

        public override void OnGameStarted()
        {
            base.OnGameStarted();
            Game.PlayerPreferencesManager.Preferences.update += Setup;

            // Runs before the lookup tables exist; this works because ChangeMusic and Setup only
            // touch music entries and mixers, and a MusicEntry of type None must exist or First
            // throws.
            ChangeMusic(MusicType.None);

            soundLibrary = new Dictionary<SoundName, AudioClip>(new SoundNameComparer());
            soundVolumes= new Dictionary<SoundName, float>(new SoundNameComparer());
            foreach (var t in sounds)
            {
                soundLibrary.Add(t.soundName, t.clip);
                soundVolumes.Add(t.soundName, t.volume);
            }

            // The first group matching "Master" in the effects mixer; every source this class
            // creates or plays as an effect is routed to it.
            sfxMixerGroup = sfxMixer.FindMatchingGroups("Master")[0];

            // Must precede any reel call, because it sets the band width and the default clip.
            soundReel.Initialize();

            CreateAudioSource();
            Game.FisheryManager.fisherySceneChangedEvent += PlayMusicOnFisherySceneChanged;
            Game.FishingManager.RegisterStartedMinigame(PlayMusicOnMinigameStart);
            Game.FishingManager.RegisterEndedMiniGame(PlayMusicOnMinigameEnded);
        }

        /// <summary>
        /// Restarts the target track if it ended or was faded out, then lets Setup move the mixer
        /// to its snapshot.
        /// </summary>
        private void ChangeMusic(MusicType type, bool waitForCurrentMusicFinished = false)
        {
            this.musicType = type;
            forceWaitForCurrentMusicFinished = waitForCurrentMusicFinished;

            MusicEntry entry = music.First(m => m.Type == type);
            if (entry.ShouldRestart)
            {
                entry.ResetMusic();
            }

            Setup();
        }

        /// <summary>
        /// Creates the reel source on first use and restarts playback only when the modifier lands
        /// in a different band's clip, so calls within one band leave the looping clip running.
        /// </summary>
        public void ModifyReelSound(float modifier)
        {
            if (reelAudioSource == null)
            {
                CreatReelSource();
            }
            soundReel.SetClipAudioReel(modifier);
            if (reelAudioSource.clip == soundReel.clip)
            {
                return;
            }

            reelAudioSource.clip = soundReel.clip;
            PlaySource(reelAudioSource);
        }

        /// <summary>
        /// Looping source on this GameObject routed to the effects group; shared by both reel play
        /// methods.
        /// </summary>
        private void CreatReelSource()
        {
            reelAudioSource = gameObject.AddComponent<AudioSource>();
            reelAudioSource.outputAudioMixerGroup = sfxMixerGroup;
            reelAudioSource.loop = true;
        }

        /// <summary>
        /// Unlike ModifyReelSound, this always restarts playback from the current reel clip.
        /// </summary>
        public void PlayReelSoundMinigame()
        {
            if (reelAudioSource == null)
            {
                CreatReelSource();
            }

            reelAudioSource.clip = soundReel.clip;
            PlaySource(reelAudioSource);
        }

        public void StopReelSound()
        {
            if (reelAudioSource == null)
            {
                return;
            }

            // Clearing the clip makes the next ModifyReelSound see a change and start playback
            // again.
            reelAudioSource.clip = null;
            reelAudioSource.Stop();
        }

        private const string ENABLED = "Enabled";
        private const string DISABLED = "Disabled";
        private const string MASTER = "Master";

        /// <summary>
        /// Applies the player's music and sound preferences to the mixers; runs on every preference
        /// update and after each ChangeMusic.
        /// </summary>
        private void Setup()
        {
            if (!Game.PlayerPreferencesManager.Preferences.MusicEnabled)
            {
                musicMixer.FindSnapshot(DISABLED).TransitionTo(0f);
                wasMusicEnabled = false;
            }
            else
            {
                if (musicType != previousMusicType)
                {
                    float timeToTransition = 0f;
                    // Cross-fade length: 1 s by default, or the seconds left in the previous track
                    // when waiting was requested, e.g. 12 s left gives a 12 s transition; 0 when
                    // music had been off.
                    if (wasMusicEnabled)
                    {
                        timeToTransition = forceWaitForCurrentMusicFinished ?
                            music.First(m => m.Type == previousMusicType).TimeToEnd
                            : 1f; // default.
                    }

                    musicMixer.FindSnapshot(music.First(m => m.Type == musicType).Snapshot).TransitionTo(timeToTransition);
                }

                // Covers music being re-enabled with an unchanged type, where the branch above
                // does nothing.
                if (!wasMusicEnabled && musicType != MusicType.None)
                {
                    musicMixer.FindSnapshot(music.First(m => m.Type == musicType).Snapshot).TransitionTo(0f);
                }
                wasMusicEnabled = musicType != MusicType.None;

                previousMusicType = musicType;
            }

            // Effects are toggled with instant snapshot switches, independent of the music branch.
            forceWaitForCurrentMusicFinished = false;

            if (!Game.PlayerPreferencesManager.Preferences.SoundEnabled)
            {
                sfxMixer.FindSnapshot(DISABLED).TransitionTo(0f); 
            }
            else
            {
                sfxMixer.FindSnapshot(ENABLED).TransitionTo(0f);
            }
        }

        private void PlayMusicOnMinigameStart()
        {
            // Duels use their own music level during the fishing minigame.
            ChangeMusicVolume(Game.DuelsManager.IsDuringDuel ? LiveContent.Settings.MusicLevelFishingDuel :
                LiveContent.Settings.MusicLevelFishing);
        }

        private void PlayMusicOnMinigameEnded()
        {
            ChangeMusicVolume(LiveContent.Settings.MusicLevelFishery);
        }

        private void PlayMusicOnFisherySceneChanged(bool visible)
        {
            // While the minigame runs, its own music level wins over scene changes.
            if (Game.FishingManager.IsMinigameActive)
            {
                return;
            }

            ChangeMusicVolume(visible ? LiveContent.Settings.MusicLevelFishery : LiveContent.Settings.MusicLevelWindows);
        }

        /// <summary>
        /// A negative time means use the live-content fade time.
        /// </summary>
        private void ChangeMusicVolume(float volume, float time = -1f)
        {
            StartCoroutine(FadeMusic(volume, time < 0f ? LiveContent.Settings.MusicFadeTime : time));
        }

        /// <summary>
        /// Scales the AudioSources themselves, not the mixer, so it combines with the snapshot
        /// levels.
        /// </summary>
        private void SetMusicVolume(float volume)
        {
            musicVolume = volume;

            foreach (MusicEntry entry in music)
            {
                if (entry.Source != null)
                {
                    entry.Source.volume = volume;
                }
            }
        }

        /// <summary>
        /// Coroutine that steps the music volume each frame from the last set value to the target.
        /// With time 2 s at 60 fps the factor rises about 0.0083 per frame, so it takes about 120
        /// frames, then the exact target is set.
        /// </summary>
        private IEnumerator<object> FadeMusic(float volume, float time)
        {
            float startVolume = musicVolume;

            float inverseDuration = 1f/time;
            float lerpFactor = 0f;
            while (lerpFactor <= 1f)
            {
                SetMusicVolume(Mathf.Lerp(startVolume, volume, lerpFactor));
                lerpFactor += Time.deltaTime * inverseDuration;
                yield return null;
            }
            SetMusicVolume(volume);
            volume = -1;
        }

        private void CreateAudioSource()
        {
            // Allocated once in OnGameStarted, so later changes to numberOfAudioSources have no
            // effect.
            audioSourceArray = new AudioSource[numberOfAudioSources];
            for (int i = 0; i < numberOfAudioSources; i++)
            {
                AudioSource newSource = gameObject.AddComponent<AudioSource>();
                newSource.outputAudioMixerGroup = sfxMixerGroup;
                audioSourceArray[i] = newSource;
            }
        }

        /// <summary>
        /// Routes a caller-owned source through the effects group so the sound preference applies
        /// to it.
        /// </summary>
        public void PlaySfx(AudioSource audioSource)
        {
            audioSource.outputAudioMixerGroup = sfxMixerGroup;
            PlaySource(audioSource);
        }

        /// <summary>
        /// Switches the looping ambience. Asking for the current ambient does nothing; otherwise
        /// the previous bundle is unloaded, and null just unloads it.
        /// </summary>
        public void PlayAmbient(SoundContentModel ambient)
        {
            if (ambientSource == null)
            {
                ambientSource = gameObject.AddComponent<AudioSource>();
            }
            
            if (currentAmbient == ambient)
            {
                return;
            }

            if (currentAmbient != null)
            {
                Asset.UnloadAssetBundle(currentAmbient.Clip.DefaultModel);
            }

            currentAmbient = ambient;
            if (currentAmbient != null)
            {
                SoundContentModel requested = currentAmbient;
                // The load completes asynchronously; requested pins which ambient this callback
                // belongs to.
                Asset.LoadAssetFromAssetBundle<AudioClip>(requested.Clip.DefaultModel, result =>
                {
                    // Drops a result that failed or arrived after another ambient was requested
                    // meanwhile.
                    if (result.data != null && currentAmbient == requested)
                    {
                        ambientSource.clip = result.data;
                        ambientSource.volume = requested.Volume;
                        ambientSource.pitch = requested.Pitch;
                        ambientSource.loop = true;
                        ambientSource.outputAudioMixerGroup = sfxMixerGroup;
                        PlaySource(ambientSource);
                    }
                });
            }
        }

        /// <summary>
        /// Option 0 applies the menu scale, 1 the normal scale, any other value mutes; e.g. content
        /// volume 0.5 with menu scale 0.6 gives 0.3.
        /// </summary>
        public void AmbientVolumeChange(int option)
        {
            if (ambientSource == null || currentAmbient == null)
            {
                return;
            }

            switch (option)
            {
                case 0:
                    ambientSource.volume = currentAmbient.Volume * menuAmbientVolume;
                    break;
                case 1:
                    ambientSource.volume = currentAmbient.Volume * ambientVolume;
                    break;
                default:
                    ambientSource.volume = 0;
                    break;
            }
        }

        /// <summary>
        /// Sources without a clip are left untouched rather than played.
        /// </summary>
        private static void PlaySource(AudioSource audioSource)
        {
            if (audioSource.clip == null)
            {
                return;
            }
            audioSource.Play();
        }

        /// <summary>
        /// Plays a library sound on a pooled source using its configured volume; unknown names are
        /// logged, except SoundName.None, which is ignored silently.
        /// </summary>
        public void PlaySoundEffect(SoundName soundName, bool looping = false)
        {
            if (soundLibrary.ContainsKey(soundName))
            {
                AudioSource audioSource = GetFreeAudioSource();
                if (audioSource == null)
                {
                    Log.Warning(this, TAG, "Trying to playback " + soundName + ", but there is no free audio source");
                    return;
                }

                audioSource.volume = soundVolumes[soundName];
                audioSource.loop = looping;
                // Stops the reused source first so a clip it was still playing is cut before the
                // swap.
                audioSource.Stop();
                audioSource.clip = soundLibrary[soundName];
                PlaySource(audioSource);
            }
            else
            {
                if (soundName != SoundName.None)
                {
                    Log.Error(this, TAG, "Trying to playback " + soundName + ", but no such audio clip in library");
                }
            }
        }

        /// <summary>
        /// Scans every AudioSource on this GameObject (pool, reel and ambient) and stops those
        /// playing the named clip; an unknown name stops nothing.
        /// </summary>
        public void StopSoundEffect(SoundName soundName)
        {
            AudioSource[] audioSources = GetComponents<AudioSource>();
            foreach (AudioSource a in audioSources)
            {
                if (!soundLibrary.ContainsKey(soundName))
                {
                    return;
                }

                if (a.clip == soundLibrary[soundName])
                {
                    a.Stop();
                }
            }
        }

        /// <summary>
        /// AudioListener.volume is global; the listener component must be on this GameObject.
        /// </summary>
        public void MuteAudio()
        {
            AudioListener.volume = 0f;
            GetComponent<AudioListener>().enabled = false;
        }

        public void UnmuteAudio()
        {
            AudioListener.volume = 1f;
            GetComponent<AudioListener>().enabled = true;
        }

        /// <summary>
        /// Returns the first idle or clipless source. Failing that, it takes the non-looping source
        /// with the fewest samples left, e.g. 200 left beats 1000 left, keeping the earlier one on
        /// a tie; null when all are looping.
        /// </summary>
        private AudioSource GetFreeAudioSource()
        {
            AudioSource found = null;
            int foundPlayedSamples = 0;

            foreach (var source in audioSourceArray)
            {
                if (!source.isPlaying || source.clip == null)
                {
                    return source;
                }

                if (source.loop)
                {
                    continue;
                }

                int samplesAwayFromEnd = source.clip.samples - source.timeSamples;
                if (found != null && foundPlayedSamples <= samplesAwayFromEnd)
                {
                    continue;
                }

                found = source;
                foundPlayedSamples = samplesAwayFromEnd;
            }
           
            return found;
        }
    }
}

/*
 * Serializable pairing of a sound name with its clip and 0–1 volume.
 */
using System;
using UnityEngine;
using Assets.Code.Enums;

namespace Assets.Code.Managers
{
	[Serializable]
	public class SoundEntry
	{
		public SoundName soundName;
		public AudioClip clip;
		[Range(0.0f, 1.0f)]
		public float volume = 1.0f;
	}
}

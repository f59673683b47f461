/*
 * Build configuration asset created from the asset menu and loaded lazily from Resources. Each
 * PlatformSettings entry describes one platform setting: app name, splash icon, directories to
 * copy, plist entries, build properties, embedded binaries, signing and URL schemes.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Assets.Code;

[CreateAssetMenu(fileName = "BuildSettings", menuName = "BRARIMEX/Create Build Settings", order = 1)]
public class BuildSettings : ScriptableObject
{
	static string SETTINGS_PATH = "BuildSettings";

	static BuildSettings instance;

	public static BuildSettings Instance
	{
		get
		{
			// Loaded on first access and cached. The result is null if no BuildSettings asset
			// exists under Resources.
			if (instance == null)
			{
				instance = Resources.Load<BuildSettings>(SETTINGS_PATH);
			}
			return instance;
		}
	}

	/// <summary>
	/// Key/value pair used for directory copies, plist entries and build properties.
	/// </summary>
	[Serializable]
	public struct KV
	{
		public string key;
		public string value;
	}

	[Serializable]
	public struct Provisioning
	{
		public string applicationIdentifier;
		public bool autoSign;
		public string teamId;
		public string provisioningProfileDev;
		public string provisioningProfileProd;
	}

	[Serializable]
	public struct CFBundleURLTypes
	{
		public string name;
		public List<string> schemes;
	}

	[Serializable]
	public struct PlatformSettings
	{
		[EnumFlags]
		public Platform platform;
		public Sprite splashScreenIcon;
		public string appName;
		public List<KV> dirToCopy;
		public List<KV> plist;
		public List<KV> addBuildProperties;
		public List<KV> setBuildProperties;
		public List<string> embeddedBinaries;
		public Provisioning provisioning;
		public List<CFBundleURLTypes> bundleURLTypes;
	}

	[SerializeField]
	PlatformSettings[] settings;

	public PlatformSettings[] Settings
	{
		get { return settings; }
	}
}

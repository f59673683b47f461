/*
 * Supplies fixed platform values and converts between the game's Platform enum and the
 * PlatformTypeEnumProto used in proto data. The seven named platforms map one-to-one in both
 * directions, so converting one of them there and back returns the same value. Any other value
 * falls back to Unity in one direction and UNITY in the other.
 */
using Dallato;
using Assets.Code.Model.Proto.Content;
using System;

namespace Assets.Code
{
    public class PlatformHelper
    {
        public static Platform Main
        {
            get
            {
                // Returns Android whatever device the build actually runs on.
                return Platform.Android;
            }
        }

        public static Platform AllActive
        {
            get
            {
                // Built by casting the raw integer 4 to Platform. The result is whatever member or
                // flag combination that bit pattern forms in the enum, and it is the mask callers
                // receive as all active platforms.
                return (Platform)4;
            }
        }

        public static Platform BuildPlatform
        {
            get
            {
                // Also fixed to Android, the same value as Main.
                return Platform.Android;
            }
        }

        public static Platform Convert(PlatformTypeEnumProto proto)
        {
            // Proto values without a case fall through to default and become Unity.
            switch (proto)
            {
                case PlatformTypeEnumProto.ANDROID:
                    return Platform.Android;
                case PlatformTypeEnumProto.IOS:
                    return Platform.iOS;
                case PlatformTypeEnumProto.WEBGL:
                    return Platform.WebGL;
                case PlatformTypeEnumProto.UNITY:
                    return Platform.Unity;
                case PlatformTypeEnumProto.BAZAAR:
                    return Platform.Bazaar;
                case PlatformTypeEnumProto.ZENVALORANDROID:
                    return Platform.ZenvalorAndroid;
                case PlatformTypeEnumProto.ZENVALORIOS:
                    return Platform.ZenvalorIOS;
                default:
                    return Platform.Unity;
            }
        }

        /// <summary>
        /// Reverse of the proto conversion. Values without a case, including combined flag values,
        /// map to PlatformTypeEnumProto.UNITY.
        /// </summary>
        public static PlatformTypeEnumProto Convert(Platform platform)
        {
            switch (platform)
            {
                case Platform.Android:
                    return PlatformTypeEnumProto.ANDROID;
                case Platform.iOS:
                    return PlatformTypeEnumProto.IOS;
                case Platform.WebGL:
                    return PlatformTypeEnumProto.WEBGL;
                case Platform.Unity:
                    return PlatformTypeEnumProto.UNITY;
                case Platform.Bazaar:
                    return PlatformTypeEnumProto.BAZAAR;
                case Platform.ZenvalorAndroid:
                    return PlatformTypeEnumProto.ZENVALORANDROID;
                case Platform.ZenvalorIOS:
                    return PlatformTypeEnumProto.ZENVALORIOS;
                default:
                    return PlatformTypeEnumProto.UNITY;
            }
        }
    }



}

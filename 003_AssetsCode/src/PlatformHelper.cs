using Dallato;
using Assets.Code.Model.Proto.Content;
using System;

namespace Assets.Code
{
    public class PlatformHelper
    {
        /// <summary>
        /// Always Android, whatever the runtime platform.
        /// </summary>
        public static Platform Main
        {
            get
            {
                return Platform.Android;
            }
        }

        public static Platform AllActive
        {
            get
            {
                return (Platform)4;
            }
        }

        /// <summary>
        /// Always Android, whatever the runtime platform.
        /// </summary>
        public static Platform BuildPlatform
        {
            get
            {
                return Platform.Android;
            }
        }

        /// <summary>
        /// Proto values without a case map to Platform.Unity.
        /// </summary>
        public static Platform Convert(PlatformTypeEnumProto proto)
        {
            switch (proto)
            {
                case PlatformTypeEnumProto.Android:
                    return Platform.Android;
                case PlatformTypeEnumProto.Ios:
                    return Platform.iOS;
                case PlatformTypeEnumProto.Webgl:
                    return Platform.WebGL;
                case PlatformTypeEnumProto.Unity:
                    return Platform.Unity;
                case PlatformTypeEnumProto.Bazaar:
                    return Platform.Bazaar;
                case PlatformTypeEnumProto.ZenvalorAndroid:
                    return Platform.ZenvalorAndroid;
                case PlatformTypeEnumProto.ZenvalorIOS:
                    return Platform.ZenvalorIOS;
                default:
                    return Platform.Unity;
            }
        }

        /// <summary>
        /// Reverse of the proto conversion. Values without a case, including combined flag values,
        /// map to PlatformTypeEnumProto.Unity.
        /// </summary>
        public static PlatformTypeEnumProto Convert(Platform platform)
        {
            switch (platform)
            {
                case Platform.Android:
                    return PlatformTypeEnumProto.Android;
                case Platform.iOS:
                    return PlatformTypeEnumProto.Ios;
                case Platform.WebGL:
                    return PlatformTypeEnumProto.Webgl;
                case Platform.Unity:
                    return PlatformTypeEnumProto.Unity;
                case Platform.Bazaar:
                    return PlatformTypeEnumProto.Bazaar;
                case Platform.ZenvalorAndroid:
                    return PlatformTypeEnumProto.ZenvalorAndroid;
                case Platform.ZenvalorIOS:
                    return PlatformTypeEnumProto.ZenvalorIOS;
                default:
                    return PlatformTypeEnumProto.Unity;
            }
        }
    }



}

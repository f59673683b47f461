using System;

namespace Assets.Code
{
    /// <summary>
    /// The platforms a build or a setting applies to. A flags enum, so one value may name
    /// several platforms; PlatformHelper.AllActive is the set of platforms this client serves.
    /// </summary>
    [Flags]
    public enum Platform
    {
        Unity = 1,
        iOS = 2,
        Android = 4,
        WebGL = 8,
        Bazaar = 16,
        ZenvalorAndroid = 32,
        ZenvalorIOS = 64
    }
}

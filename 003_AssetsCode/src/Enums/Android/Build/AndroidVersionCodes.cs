/*
 * Named integer codes for Android releases, from 1 for BASE up to 23 for MARSHMALLOW in release
 * order. The values match Android's API level numbers, so a code can be compared with < or >
 * against a device's level.
 */
namespace Assets.Code.Enums.Android.Build
{
    /// <summary>
    /// The codes are plain int constants rather than an enum, so they compare with an int API level
    /// without casts.
    /// </summary>
    public class AndroidVersionCodes
    {
        public const int BASE = 1;
        public const int BASE_1_1 = 2;
        public const int CUPCAKE = 3;
        public const int DONUT = 4;
        public const int ECLAIR = 5;
        public const int ECLAIR_0_1 = 6;
        public const int ECLAIR_MR1 = 7;
        public const int FROYO = 8;
        public const int GINGERBREAD = 9;
        public const int GINGERBREAD_MR1 = 10;
        public const int HONEYCOMB = 11;
        public const int HONEYCOMB_MR1 = 12;
        public const int HONEYCOMB_MR2 = 13;
        public const int ICE_CREAM_SANDWICH = 14;
        public const int ICE_CREAM_SANDWICH_MR1 = 15;
        public const int JELLY_BEAN = 16;
        public const int JELLY_BEAN_MR1 = 17;
        public const int JELLY_BEAN_MR2 = 18;
        public const int KITKAT = 19;
        public const int KITKAT_WATCH = 20;
        public const int LOLLIPOP = 21;
        public const int LOLLIPOP_MR1 = 22;
        public const int MARSHMALLOW = 23;
    }
}

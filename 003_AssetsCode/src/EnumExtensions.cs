/*
 * Bit tests on the Platform flags enum. HasFlag needs every bit of flag set, while Intersects
 * needs at least one shared bit. A zero flag always makes HasFlag true.
 */
using Dallato;
using UnityEngine;

namespace Assets.Code
{
    public static class EnumExtensions
    {
        public static bool HasFlag(this Platform platform, Platform flag)
        {
            return (platform & flag) == flag;
        }

        public static bool Intersects(this Platform platform, Platform mask)
        {
            return (platform & mask) != 0;
        }
    }
}

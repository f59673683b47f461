/*
 * Equality comparer for SoundName keys that compares and hashes by the enum's underlying integer
 * value.
 */
using System.Collections.Generic;

namespace Assets.Code.Enums
{
    public struct SoundNameComparer : IEqualityComparer<SoundName>
    {
        public bool Equals(SoundName x, SoundName y)
        {
            return x == y;
        }

        public int GetHashCode(SoundName obj)
        {
            return (int)obj;
        }
    }
}

// Stand-in for UnityEngine.Hash128: a 128-bit hash kept as its 32-digit hex text.
using System;

namespace UnityEngine
{
    public struct Hash128 : IEquatable<Hash128>
    {
        private readonly string hex;

        private Hash128(string hex)
        {
            this.hex = hex;
        }

        /// <summary>Reads up to 32 hex digits; shorter text is padded with zeros.</summary>
        public static Hash128 Parse(string hashString) => new Hash128((hashString ?? "").Trim().ToLowerInvariant().PadRight(32, '0'));

        public bool Equals(Hash128 other) => ToString() == other.ToString();

        public override bool Equals(object obj) => obj is Hash128 other && Equals(other);

        public override int GetHashCode() => ToString().GetHashCode();

        public static bool operator ==(Hash128 a, Hash128 b) => a.Equals(b);

        public static bool operator !=(Hash128 a, Hash128 b) => !a.Equals(b);

        public override string ToString() => hex ?? new string('0', 32);
    }
}

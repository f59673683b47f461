/*
 * Keeps two dictionaries in step, so a pair can be looked up from either side. GetKey and GetValue
 * throw KeyNotFoundException for entries that are not present.
 */
using System.Collections.Generic;

namespace Assets.Code.Utils
{
    public class BiDirectionalDictionary<T1, T2>
    {
        private Dictionary<T1, T2> _forward;
        private Dictionary<T2, T1> _reverse;

        public BiDirectionalDictionary()
        {
            _forward = new Dictionary<T1, T2>();
            _reverse = new Dictionary<T2, T1>();
        }

        public T1 GetKey(T2 value)
        {
            return _reverse[value];
        }

        public T2 GetValue(T1 key)
        {
            return _forward[key];
        }

        public void Add(T1 t1, T2 t2)
        {
            // Dictionary.Add throws ArgumentException for a duplicate key on the forward side or a
            // duplicate value on the reverse side, so neither side accepts repeats.
            _forward.Add(t1, t2);
            _reverse.Add(t2, t1);
        }
    }
}

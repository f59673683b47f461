/*
 * An inclusive float range, built either from a proto message or from two values.
 */
using Assets.Code.Model.Proto.Content;
using UnityEngine;

namespace Assets.Code.Model
{
    public class MinMaxModel
    {
        public float Min { get; }
        public float Max { get; }

        public MinMaxModel(MinMaxProto minMaxMsg)
        {
            Min = minMaxMsg.min;
            Max = minMaxMsg.max;
        }

        public MinMaxModel(float min, float max)
        {
            Min = min;
            Max = max;
        }

        public float Random()
        {
            // Unity's float Range includes both bounds, matching Accept, so with Min 1 and Max 3
            // both 1 and 3 are accepted.
            return UnityEngine.Random.Range(Min, Max);
        }

        public bool Accept(float value)
        {
            return value >= Min && value <= Max;
        }
    }
}

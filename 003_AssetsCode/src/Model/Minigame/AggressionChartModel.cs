/*
 * Plays back a chart of (time, force) points as a loop that runs forward on even cycles and
 * backward on odd ones, and interpolates force linearly between the two points around a given
 * time. The constructor needs at least two points, adds a point at time 0 when the chart starts
 * later, and takes the last point's time as the cycle length. GetForce keeps the last interval it
 * used and walks on from there.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Assets.Code.Utils.Logging;

namespace Assets.Code.Model.Minigame
{
    class AggressionChartModel
    {
        private const string TAG = "AggressionChartModel";

        private Proto.FishAggression[] fishAggression;
        private float cycleTime;
        /// <summary>
        /// End point of the cached interval; the begin point is the one before it, so this index
        /// stays at least 1.
        /// </summary>
        private int forceIntervalIndex = 1;
        private Proto.FishAggression forceIntervalBegin;
        private Proto.FishAggression forceIntervalEnd;
        private float minAggression;
        private float maxAggression;

        public AggressionChartModel(List<Proto.FishAggression> fishAggression)
        {
            if (fishAggression.Count < 2)
            {
                throw new Exception("Length of fish agression chart must be at least 2");
            }

            if (fishAggression[0].time > 0)
            {
                Log.Warning(null, TAG, "Agression chart doesn't start at time 0.0");
                // The point goes into the caller's list and copies the first point's force, so the
                // curve is flat up to that point.
                fishAggression.Insert(0, new Proto.FishAggression { time = 0, force = fishAggression[0].force });
            }

            this.fishAggression = fishAggression.ToArray();
            cycleTime = fishAggression[fishAggression.Count - 1].time;
            SetCurrentForceIntervalBounds();
            SetMinAndMaxAggression();
        }

        private void SetCurrentForceIntervalBounds()
        {
            forceIntervalBegin = fishAggression[forceIntervalIndex - 1];
            forceIntervalEnd = fishAggression[forceIntervalIndex];
        }

        private void SetMinAndMaxAggression()
        {
            for (int i = 0; i < fishAggression.Length; i++)
            {
                minAggression = Mathf.Min(minAggression, fishAggression[i].force);
                maxAggression = Mathf.Max(maxAggression, fishAggression[i].force);
            }
        }

        public float GetForce(float time)
        {
            int cycles = (int)Math.Floor(time / cycleTime);
            float inCycleTime = time % cycleTime;
            // Odd cycles run backward: with cycleTime 10, time 13 gives cycle 1 and 3 in the
            // cycle, which is mirrored to 7.
            if (cycles % 2 == 1)
            {
                inCycleTime = cycleTime - inCycleTime;
            }

            if (inCycleTime <= forceIntervalEnd.time && inCycleTime >= forceIntervalBegin.time)
            {
                return Mathf.Lerp(forceIntervalBegin.force, forceIntervalEnd.force, (inCycleTime - forceIntervalBegin.time) / (forceIntervalEnd.time - forceIntervalBegin.time));
            }

            // Walk from the cached index: with point times 0, 2, 5, 10 and index 1, time 7 steps
            // to index 3, the interval 5 to 10, which gives fraction 0.4.
            if (fishAggression[forceIntervalIndex].time < inCycleTime)
            {
                while (fishAggression[++forceIntervalIndex].time < inCycleTime) ;
            }
            else
            {
                while (fishAggression[--forceIntervalIndex - 1].time > inCycleTime) ;
            }

            SetCurrentForceIntervalBounds();
            return Mathf.Lerp(forceIntervalBegin.force, forceIntervalEnd.force, (inCycleTime - forceIntervalBegin.time) / (forceIntervalEnd.time - forceIntervalBegin.time));   
        }

        public float GetNormalizedForce(float time)
        {
            var force = GetForce(time);

            if (force >= 0)
            {
                return force / maxAggression;
            }

            // minAggression starts at 0 and only falls, so negative forces come out negative:
            // force -2 with minimum -4 gives -0.5.
            return -force / minAggression;
        }
    }
}

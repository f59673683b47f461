/*
 * Orders events for display and maps numeric difficulty to a display state. Compare sorts higher
 * ShowPriority first, then Active before Approaching before any other state, then within a state
 * by sooner end for active events or sooner start for approaching ones.
 */
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Events;

namespace Assets.Code.Utils
{
  public class EventHelper
  {
    public static int Compare(EventModel e1, EventModel e2)
    {
      // Negation makes priority descending: priorities 5 and 2 give CompareTo 1, negated to -1, so
      // the priority-5 event sorts first.
      var priorityCompareResult = -e1.ShowPriority.CompareTo(e2.ShowPriority);
      if (priorityCompareResult != 0) return priorityCompareResult;

      var stateCompareResult = Compare(e1.Status.State, e2.Status.State);
      if (stateCompareResult != 0) return stateCompareResult;

      if (e1.Status.State == EventState.Active)
        return e1.Status.EndTime.TimeToEnd.CompareTo(e2.Status.EndTime.TimeToEnd);
      if (e1.Status.State == EventState.Approaching)
        return e1.Status.StartTime.TimeToEnd.CompareTo(e2.Status.StartTime.TimeToEnd);

      return 0;
    }

    private static int Compare(EventState s1, EventState s2)
    {
      if (s1 == s2)
        return 0;
      if (s1 == EventState.Active)
        return -1;
      if (s2 == EventState.Active)
        return 1;
      if (s1 == EventState.Approaching)
        return -1;
      if (s2 == EventState.Approaching)
        return 1;
      // Two different states that are neither Active nor Approaching tie.
      return 0;
    }

    public static DifficultyLevelColorSwitchStateSwitch.State GetDifficulty(int difficulty)
    {
      switch (difficulty)
      {
        case 1:
          return DifficultyLevelColorSwitchStateSwitch.State.EASY;
        case 2:
          return DifficultyLevelColorSwitchStateSwitch.State.MEDIUM;
        case 3:
          return DifficultyLevelColorSwitchStateSwitch.State.HARD;
        case 4:
          return DifficultyLevelColorSwitchStateSwitch.State.EXTREME;
        default:
          // Any other value, including 0 or negatives, falls back to BASIC.
          return DifficultyLevelColorSwitchStateSwitch.State.BASIC;
      }
    }
  }
}

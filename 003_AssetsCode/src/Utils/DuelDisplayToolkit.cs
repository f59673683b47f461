using Assets.Code.Enums;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Proto;

namespace Assets.Code.Utils
{
  public static class DuelDisplayToolkit
  {
    /// <summary>
    /// Only a player or opponent lead picks WIN or LOSE; any other status, including values added
    /// to the enum later, shows DRAW.
    /// </summary>
    public static ContestMiddleRingStateSwitch.State ConvertToMiddleRingState(DuelWinningStatus status)
    {
      switch (status)
      {
        case DuelWinningStatus.PLAYER_WINNING:
          return ContestMiddleRingStateSwitch.State.WIN;
        case DuelWinningStatus.OPPONENT_WINNING:
          return ContestMiddleRingStateSwitch.State.LOSE;
        default:
          return ContestMiddleRingStateSwitch.State.DRAW;
      }
    }

    /// <summary>
    /// Any result other than WIN or LOOSE maps to DRAW, so unknown results never count as a win or
    /// loss.
    /// </summary>
    public static DuelWinningStatus Convert(DuelResult result)
    {
      switch (result)
      {
        case DuelResult.WIN:
          return DuelWinningStatus.PLAYER_WINNING;
        case DuelResult.LOOSE:
          return DuelWinningStatus.OPPONENT_WINNING;
        default:
          return DuelWinningStatus.DRAW;
      }
    }
  }
}

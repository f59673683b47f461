/*
 * Failed minigame outcome window type with no added members.
 */
namespace Assets.Code.View.Windows
{
    public class DemoMinigameOutcomeFailedWindow : MinigameOutcomeFailedWindow
    {
    }
}

/*
 * Minigame outcome window type with no added members.
 */
namespace Assets.Code.View.Windows
{
    public class DemoMinigameOutcomeWindow : MinigameOutcomeWindow
    {
    }
}

/*
 * Injector for AchievementSlotElement that implements ISetupable by passing the AchievementModel
 * to the element's Setup.
 */
using Assets.Code.Model.Quest;
using Assets.Code.View.Elements.Mainscreen;
using Dallato;

namespace Assets.Code.Gui.TemplatedInjectors
{
    public class AchievementSlotElementInjector : TemplatedInjector<AchievementSlotElement>, ISetupable<AchievementModel>
    {
        public void Setup(AchievementModel achievementModel)
        {
            Component.Setup(achievementModel);
        }
    }
}

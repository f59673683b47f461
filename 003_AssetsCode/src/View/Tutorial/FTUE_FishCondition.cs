using Assets.Code.Model.Player;
using Assets.Code.Model.Tutorial;
using UnityEngine;

namespace Assets.Code.View.Tutorial
{
    /// <summary>
    /// First-time tutorial condition: holds while the lure shown on the main screen targets the
    /// fish with the set id. It is re-checked each time a lure is set up.
    /// </summary>
    public class FTUE_FishCondition : CustomTutorialCondition
    {
        [SerializeField]
        private string fishId;

        private LureModel lure;

        public void SetupLure(LureModel lure)
        {
            this.lure = lure;
            NotifyUpdate();
        }

        public override bool Check(TutorialElement element, TutorialModel model)
        {
            return lure != null && lure.Fish != null && lure.Fish.Id == fishId;
        }
    }
}

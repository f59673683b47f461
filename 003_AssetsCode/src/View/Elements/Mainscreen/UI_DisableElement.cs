using Assets.Code.Model.Content;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
    public class UI_DisableElement : MonoBehaviour {

        [SerializeField]
        string id = "";


        /// <summary>
        /// Cached once found. A null lookup is retried on each Refresh and leaves the object's
        /// active state unchanged.
        /// </summary>
        UI_DisableElementContentModel model;

        void Start()
        {
            Refresh();
        }

        /// <summary>
        /// Called after element is created to update it
        /// </summary>
        public void Refresh()
        {
            if (model == null)
            {
                model = LiveContent.GetUIDisableElement(id);
            }

            if (model != null)
            {
                // Hides the element until the player meets both thresholds.
                gameObject.SetActive(Check());
            }
        }

        /// <summary>
        /// Allows element to be activated when all conditions are met
        /// </summary>
        private bool Check()
        {
            // Check level
            if (Game.Instance.PlayerManager.Player.Profile.Level < model.MinLevel) {
                // Levels below MinLevel fail. A level equal to MinLevel passes.
                return false;
            }

            // Check fish caught
            if (Game.Instance.PlayerManager.Player.Profile.CaughtFishAmount < model.MinFishCaught)
            {
                return false;
            }

            return true;
        }
    }
}

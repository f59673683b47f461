/*
 * Shows one previous duel ranking entry (name, points and player summary), or hides the whole
 * object when given null.
 */
using Assets.Code.Model.Duels;

using Dallato;

using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class PreviousRankElement : MonoBehaviour
    {
        [SerializeField] TextContent nameText;
        [SerializeField] TextContent pointsText;
        [SerializeField] PlayerElement playerElement;

        public void Setup(DuelRankingEntryModel model)
        {
            // A null entry deactivates the GameObject and skips every field; a non-null one
            // reactivates it.
            bool isVisible = (model != null);
            gameObject.SetActive(isVisible);

            if (isVisible)
            {
                nameText.Text = model.Player.Name;
                pointsText.Text = model.Points.ToString();
                playerElement.Setup(model.Player);
            }
        }
    }
}

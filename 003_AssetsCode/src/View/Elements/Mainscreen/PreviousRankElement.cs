/*
 * Shows a previous duel ranking entry (name, points and player summary), or hides itself when no
 * entry is given.
 */
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model;
using Assets.Code.Model.Player;
using Assets.Code.Utils;

namespace Assets.Code.View.Elements.Mainscreen
{
    using Assets.Code.Model.Duels;
    using UnityEngine;
    using global::Dallato;

    public class PreviousRankElement : MonoBehaviour
    {
        [SerializeField] private TextContent nameText;
        [SerializeField] private TextContent pointsText;
        [SerializeField] private PlayerElement playerElement;

        public void Setup(DuelRankingEntryModel model)
        {
            // A null model deactivates the GameObject and returns before any field is read; a
            // non-null model activates it again.
            var activated = model != null;
            
            gameObject.SetActive(activated);

            if (!activated)
                return;
            
            nameText.Text = model.Player.Name;
            pointsText.Text = model.Points.ToString();

            playerElement.Setup(model.Player);
        }
    }
}

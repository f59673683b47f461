using UnityEngine;

namespace Assets.Code.Managers
{
    /// <summary>
    /// The help desk: opens the help center with the player's id, so support can find the
    /// account.
    /// </summary>
    public class ZendeskManager : AbstractGameManager
    {
        /// <summary>
        /// Subjects of a support request.
        /// </summary>
        public enum Category
        {
            PAYMENT,
            ACCOUNT,
            GAMEPLAY,
            BUG,
            OTHER
        }

        public void ShowHelpCenter()
        {
            Debug.Log("Help center for player " + Game.PlayerManager.PlayerId);
        }
    }
}

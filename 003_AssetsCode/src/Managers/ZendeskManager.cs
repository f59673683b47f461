using UnityEngine;
using Zendesk;

namespace Assets.Code.Managers
{
    /// <summary>
    /// The help desk: opens the help center, or a support request on a subject, with the player's
    /// id, so support can find the account.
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

        public void CreateRequest(Category category)
        {
            ZendeskSupport.CreateRequest(category.ToString(), Game.PlayerManager.PlayerId, "vip" + Game.PlayerManager.Player.Profile.GetVIPLevel());
        }
    }
}

/*
 * Routes the serialized button's clicks to the public clicked delegate and shows an unread-message
 * count badge.
 */
using UnityEngine;
using Dallato;
using Assets.Code.Gui;
using Assets.Code.Model;
using Assets.Code.Utils;

namespace Assets.Code.View.Elements.Mainscreen
{
    public class ClanWindowButton : SetupableElement<AmountNotification>
    {
        [SerializeField]
        Assets.Code.Gui.Button button;
        [SerializeField]
        NotificationElement unreadNotification;

        void Awake()
        {
            button.clicked += clicked;
        }

        public OrderedDelegate clicked = new OrderedDelegate();

        public override void Setup(AmountNotification unreadMessageCounter)
        {
            // Clearing first means each Setup replaces the badge with the single counter passed
            // in, instead of adding to it.
            unreadNotification.ClearNotifications();
            unreadNotification.AddNotifications(new AmountNotification[] { unreadMessageCounter });
        }
    }
}

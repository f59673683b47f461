using Assets.Code.Model.Content.Setting;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Minigame
{
    /// <summary>
    /// The word of praise for the combo multiplier reached: each message of the content shows, in
    /// its colour, when the multiplier grows to its own.
    /// </summary>
    public class ComboGratificationMessage : MonoBehaviour
    {
        private static readonly int SHOW_TRIGGER = Animator.StringToHash("show");

        [SerializeField]
        private LockitTextContent message;
        [SerializeField]
        private Animator animator;

        private ComboGratificationMessagesContentModel messages;
        private int multiplier;

        public void Setup(ComboGratificationMessagesContentModel messages)
        {
            this.messages = messages;
            multiplier = 0;
        }

        public void SetMultiplier(int value)
        {
            var shown = value > multiplier ? messages.Messages.Find(m => m.Multiplier == value) : null;
            multiplier = value;
            if (shown != null)
            {
                message.Text = shown.TranslationId;
                message.Color = shown.Color;
                animator.SetTrigger(SHOW_TRIGGER);
            }
        }
    }
}

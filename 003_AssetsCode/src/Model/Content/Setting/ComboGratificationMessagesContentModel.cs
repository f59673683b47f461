using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Proto.Content;
using UnityEngine;

namespace Assets.Code.Model.Content.Setting
{
    /// <summary>
    /// The words of praise the minigame shows as the combo multiplier grows: each message from its
    /// multiplier up, in its colour.
    /// </summary>
    public class ComboGratificationMessagesContentModel
    {
        /// <summary>One message, shown from Multiplier up.</summary>
        public class Message
        {
            public int Multiplier;
            public string TranslationId;
            public Color Color;
        }

        public ComboGratificationMessagesContentModel(List<GratificationComboMessageProto> messages)
        {
            Messages = messages.Select(m => new Message
            {
                Multiplier = m.multiplier,
                TranslationId = m.message,
                Color = m.color == null ? Color.white : new Color(m.color.r, m.color.g, m.color.b)
            }).OrderBy(m => m.Multiplier).ToList();
        }

        public List<Message> Messages { get; private set; }
    }
}

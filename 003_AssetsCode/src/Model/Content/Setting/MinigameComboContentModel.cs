/*
 * Copies the combo tuning values from the proto as given, with no range checks. It also builds the
 * praise messages, sorted by ascending multiplier.
 */
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Setting
{
    /// <summary>How the minigame's combo multiplier grows while the fish is held and falls when it is not.</summary>
    public class MinigameComboContentModel
    {
        public MinigameComboContentModel(MinigameComboProto msg)
        {
            MultiplierCenter = msg.multiplierCenter;
            MultiplierGain = msg.multiplierGain;
            // The proto field multiplierDecreseRate feeds MultiplierDecreaseRate.
            MultiplierDecreaseRate = msg.multiplierDecreseRate;
            MultiplierAnimGain = msg.multiplierAnimGain;
            MaxAccumulation = msg.maxAccumulation;
            // The message list is passed straight on; its constructor calls Select on it, so a
            // null list throws there.
            GratificationMessages = new ComboGratificationMessagesContentModel(msg.gratificationMessages);
        }

        public float MultiplierCenter { get; private set; }
        public float MultiplierGain { get; private set; }
        public float MultiplierDecreaseRate { get; private set; }
        public float MultiplierAnimGain { get; private set; }
        public float MaxAccumulation { get; private set; }
        public ComboGratificationMessagesContentModel GratificationMessages { get; private set; }
    }
}

/*
 * Holds a UI element id together with the minimum player level and minimum fish caught read from
 * content for it.
 */
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content
{
    public class UI_DisableElementContentModel
    {
        public UI_DisableElementContentModel(UI_DisableProto msg)
        {
            Id = msg.id;
            MinLevel = msg.minLevel;
            MinFishCaught = msg.minFishCaught;
        }

        public string Id { get; private set; }
        public int MinLevel { get; private set; }
        public int MinFishCaught { get; private set; }
    }
}

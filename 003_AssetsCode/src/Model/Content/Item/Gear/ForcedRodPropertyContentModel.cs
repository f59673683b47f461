using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Item.Gear
{
    /// <summary>A property a predefined rod always has, with its value.</summary>
    public class ForcedRodPropertyContentModel
    {
        public ForcedRodPropertyContentModel(ForcedPropertyProto msg)
        {
            Base = LiveContent.GetRodProperty(msg.id);
            Value = msg.value;
            IsSuper = msg.isSuper;
        }

        public RodPropertyContentModel Base { get; private set; }
        public float Value { get; private set; }
        public bool IsSuper { get; private set; }

        /// <summary>Forced properties name no tag set, so they act on the lures of every tag.</summary>
        public string TagsKey { get { return null; } }
    }
}

using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content
{
    /// <summary>A sound of the content (e.g. a fishery's ambient): the clip and how to play it.</summary>
    public class SoundContentModel
    {
        public SoundContentModel(SoundProto msg)
        {
            Clip = AssetBundleEntryModel.Create(msg.clip);
            Volume = msg.volumeSpecified ? msg.volume : 1f;
            Pitch = msg.pitchSpecified ? msg.pitch : 1f;
        }

        public AssetBundleEntryModel Clip { get; private set; }
        public float Volume { get; private set; }
        public float Pitch { get; private set; }
    }
}

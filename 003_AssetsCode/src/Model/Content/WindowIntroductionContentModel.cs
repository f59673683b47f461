/*
 * Holds a window id with the character asset entry and translation id for its introduction, all
 * copied from the content message.
 */
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content
{
    public class WindowIntroductionContentModel
    {
        public WindowIntroductionContentModel(WindowIntroductionProto msg)
        {
            Id = msg.id;
            Character = AssetBundleEntryModel.Create(msg.character);
            TranslationId = msg.translationId;
        }

        public string Id { get; private set; }
        public AssetBundleEntryModel Character { get; private set; }
        public string TranslationId { get; private set; }
    }
}

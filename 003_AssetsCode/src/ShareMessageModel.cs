/*
 * Holds the translation id read from a share message proto.
 */
using Assets.Code.Model.Proto.Content;

public class ShareMessageModel {
    
    public string TranslationId { get; private set; }

    public ShareMessageModel(ShareMessageMsg proto) {
        TranslationId = proto.translationId;
    }
}

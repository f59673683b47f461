/*
 * Copies a language proto's id, translation id and language code into read-only properties, once,
 * in the constructor.
 */
using Assets.Code.Model.Proto.Content;
public class LanguageContentModel
{
    public LanguageContentModel(LanguageProto msg)
    {
        Id = msg.id;
        TranslationId = msg.translationId;
        Code = msg.languageCode;
    }

    public int Id { get; private set; }
    public string TranslationId { get; private set; }
    public string Code { get; private set; }

}

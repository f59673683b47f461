/*
 * Base for event parts whose text has tokens replaced by a per-instance transformer that
 * subclasses fill.
 */
using Assets.Code.Enums;
using Assets.Code.Utils;

namespace Assets.Code.Model.Content.Events.ShortEvents
{
    public class TranslatableEventPart
    {
        protected readonly TextTransformer transformer = new TextTransformer();

        public string Translate(string text)
        {
            return transformer.Transform(text);
        }
    }
}

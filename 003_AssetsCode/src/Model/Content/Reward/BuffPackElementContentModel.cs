/*
 * Wraps a buff as a BUFF pack element, copying its id, text id and icons; null is passed as the
 * asset model, so a buff element has none.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Content.Item.Buff;

namespace Assets.Code.Model.Content.Reward
{
    public class BuffPackElementContentModel : PackElementContentModel
    {
        public BuffPackElementContentModel(BuffContentModel buff)
            : base(PackElementType.BUFF, buff.Id, buff.TranslationId, buff.SmallIcon, buff.LargeIcon, null)
        {
            Buff = buff;
        }

        public BuffContentModel Buff { get; private set; }
    }
}

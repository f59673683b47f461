/*
 * Builds a duel chat entry from its proto. It copies the id and translation id, and it decides the
 * entry's kind by whether the proto carries an icon asset bundle entry.
 */
using Assets.Code.Model.Proto.Content;
using System;

namespace Assets.Code.Model.Content.Duels
{
    public class DuelChatItemContentModel
    {
        public DuelChatItemContentModel(DuelChatProto msg)
        {
            Id = msg.id;
            TranslationId = msg.translationId;
            // A non-null icon entry makes this an Icon item. Otherwise Icon stays null and the
            // item is Text, so callers should check Type before reading Icon.
            if (msg.iconAssetBundleEntry != null)
            {
                Icon = AssetBundleEntryModel.Create(msg.iconAssetBundleEntry);
                Type = DuelChatItemType.Icon;
            }
            else
            {
                Type = DuelChatItemType.Text;
            }
        }

        // ------------------------------------------------ >

        public string Id { get; private set; }

        public DuelChatItemType Type { get; private set; }

        public string TranslationId { get; private set; }

        public AssetBundleEntryModel Icon { get; private set; }
    }
}

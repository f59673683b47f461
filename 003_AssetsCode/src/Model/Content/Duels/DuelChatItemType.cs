namespace Assets.Code.Model.Content.Duels
{
    /// <summary>A duel chat item is a line of text or an icon.</summary>
    public enum DuelChatItemType
    {
        Text,
        Icon
    }
}

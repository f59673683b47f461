namespace Assets.Code.Model.Clans
{
    /// <summary>Who may join a clan, as the clan forms offer it; the numbers are those of ClanType.</summary>
    public enum TypeOfClan
    {
        Open = 1,
        Invite = 2
    }
}

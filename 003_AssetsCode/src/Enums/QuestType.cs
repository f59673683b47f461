namespace Assets.Code.Enums
{
    /// <summary>Kind of quest: a step of a fishery's story, or a level of an achievement.</summary>
    public enum QuestType
    {
        STORY,
        ACHIEVEMENT
    }
}

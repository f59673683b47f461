namespace Assets.Code.Enums
{
    /// <summary>How a rod property's value is shown: as a plain number or as a percentage.</summary>
    public enum RodPropertyModificatorDisplay
    {
        NORMAL,
        PERCENT
    }
}

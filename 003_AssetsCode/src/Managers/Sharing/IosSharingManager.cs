namespace Assets.Code.Managers.Sharing
{
    /// <summary>
    /// iOS shares like the generic manager.
    /// </summary>
    public class IosSharingManager : UnitySharingManager
    {
    }
}

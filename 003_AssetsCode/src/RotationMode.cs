/// <summary>
/// Has a single member, Local, so every RotationMode value is Local.
/// </summary>
public enum RotationMode
{
    Local
}

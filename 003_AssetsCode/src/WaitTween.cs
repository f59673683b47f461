/// <summary>
/// Does nothing for the given time; a pause between steps, and the clock of the tweens that
/// change a value over a time.
/// </summary>
public class WaitTween : Tween
{
    protected readonly float time;
    protected float elapsed;

    public WaitTween(float time)
    {
        this.time = time;
    }

    public override void OnStarted()
    {
        elapsed = 0f;
    }

    public override bool DoAction(float dt)
    {
        elapsed += dt;
        return elapsed >= time;
    }
}

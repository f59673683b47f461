using System;

/// <summary>
/// Waits for a number of things to finish: each Decreament counts one down, and the OnRelease
/// callbacks run once, when the count reaches zero.
/// </summary>
public class Semaphore
{
    private int count;
    private Action released;

    public Semaphore(int count = 0)
    {
        this.count = count;
    }

    public bool IsReleased
    {
        get { return count <= 0; }
    }

    public void Increament(int amount = 1)
    {
        count += amount;
    }

    public void Decreament()
    {
        count--;
        if (count == 0)
        {
            Release();
        }
    }

    public void OnRelease(Action onRelease)
    {
        OnRelease(false, onRelease);
    }

    /// <summary>
    /// With callIfReleased, a count already at zero runs onRelease at once.
    /// </summary>
    public void OnRelease(bool callIfReleased, Action onRelease)
    {
        released += onRelease;
        if (callIfReleased && count <= 0)
        {
            Release();
        }
    }

    private void Release()
    {
        var callbacks = released;
        released = null;
        if (callbacks != null)
        {
            callbacks();
        }
    }
}

/*
 * Each setter stores its value and calls Refresh, which resizes the fill and rewrites the text.
 * Awake refreshes once so the serialized values show from the start.
 */
using Dallato;
using UnityEngine;

/// <summary>
/// A bar filled from MinValue to MaxValue up to CurrentValue: the fill widget takes that part of
/// the bar's width, and the optional text shows the value as TextValueDisplayType says.
/// </summary>
public class ProgressBar : MonoBehaviour
{
    public enum ValueDisplayType
    {
        NONE,
        INTEGER,
        MIN_AND_MAX_INTEGER,
        PERCENT
    }

    [SerializeField] private Widget fill;
    [SerializeField] private TextContent text;
    [SerializeField] private ValueDisplayType textValueDisplayType;
    [SerializeField] private float minValue;
    [SerializeField] private float maxValue = 1f;
    [SerializeField] private float currentValue;

    public float MinValue
    {
        get { return minValue; }
        set { minValue = value; Refresh(); }
    }

    public float MaxValue
    {
        get { return maxValue; }
        set { maxValue = value; Refresh(); }
    }

    public float CurrentValue
    {
        get { return currentValue; }
        set { currentValue = value; Refresh(); }
    }

    public ValueDisplayType TextValueDisplayType
    {
        get { return textValueDisplayType; }
        set { textValueDisplayType = value; Refresh(); }
    }

    public void Setup(float currentValue, float maxValue)
    {
        // Assigned to the field rather than the property, so the refresh triggered by CurrentValue
        // is the only one.
        this.maxValue = maxValue;
        CurrentValue = currentValue;
    }

    /// <summary>
    /// The filled part of the bar, 0 to 1.
    /// </summary>
    public virtual float GetFillRatio()
    {
        // An empty or inverted range would divide by zero or by a negative width, so the bar is
        // all or nothing. With min 0 and max 0, a current value of 0 fills it.
        if (maxValue <= minValue)
        {
            return currentValue >= maxValue ? 1f : 0f;
        }
        // For example, min 10, max 30 and current 25 give 0.75, and values outside the range clamp
        // to 0 or 1.
        return Mathf.Clamp01((currentValue - minValue) / (maxValue - minValue));
    }

    private void Awake()
    {
        Refresh();
    }

    private void Refresh()
    {
        if (fill != null)
        {
            // The fill width is a share of this object's own Widget; without one, the fill is left
            // as it is.
            var bar = GetComponent<Widget>();
            if (bar != null)
            {
                fill.Width = bar.Width * GetFillRatio();
            }
        }

        if (text != null)
        {
            text.Text = GetText();
        }
    }

    private string GetText()
    {
        switch (textValueDisplayType)
        {
            case ValueDisplayType.INTEGER:
                return Mathf.RoundToInt(currentValue).ToString();
            case ValueDisplayType.MIN_AND_MAX_INTEGER:
                return Mathf.RoundToInt(currentValue) + "/" + Mathf.RoundToInt(maxValue);
            case ValueDisplayType.PERCENT:
                // Percent follows the clamped ratio, so a ratio of 0.754 shows as 75%.
                return Mathf.RoundToInt(GetFillRatio() * 100f) + "%";
            default:
                return "";
        }
    }
}

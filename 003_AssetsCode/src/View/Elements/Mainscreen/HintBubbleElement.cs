/*
 * Shows a hint bubble whose text and orientation come either from forced values or from the
 * element's model. Forced values are set by SetText and SetOrientation, or applied in Awake from
 * inspector options. Each change re-runs the matching setup step. Orientation setup switches the
 * layout, relayouts the widget, then moves the bubble so its arrow lands on the parent's position
 * plus a small per-orientation nudge. Once a forced value is set, it takes precedence over the
 * model on every later OnModelChanged.
 */
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model;
using Assets.Code.Model.Content.Item;
using Assets.Code.Utils;
using Dallato;
using Dallato.Options;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
  public class HintBubbleElement : TooltipElement
  {
    [SerializeField]
    private TextContent text;
    [SerializeField]
    private HintBubbleStateSwitch orientationStateSwitch;
    [SerializeField]
    private Widget arrow;

    /// <summary>
    /// Nudge in world units chosen by offsetPosition for the orientation being applied; the values
    /// persist between calls and are read right after being set.
    /// </summary>
    private float xOffset;
    private float yOffset;
    [SerializeField]
    private string prefixId = "";
    [SerializeField]
    private HintBubbleElement.OrientationOptions orientationOption;
    [SerializeField]
    private StringOption textOption;

    /// <summary>
    /// When non-null, forcedText replaces the model text; forcedOrientation likewise replaces the
    /// model orientation.
    /// </summary>
    private string forcedText;
    private HintBubbleStateSwitch.State? forcedOrientation;

    protected override void Awake()
    {
      base.Awake();

      // Only options whose source is a direct value are applied; with any other source the element
      // is left to the model.
      if (orientationOption != null && orientationOption.Source == OptionSource.Value)
      {
        SetOrientation(orientationOption.GetValue(HintBubbleStateSwitch.State.BASIC));
      }
      if (textOption != null && textOption.Source == OptionSource.Value)
      {
        SetText(textOption.GetValue("").GetLockit());
      }
    }

    public void SetText(string text)
    {
      forcedText = text;
      SetupText();
    }

    protected override void OnModelChanged()
    {
      SetupText();
      SetupOrientation();
    }

    public void SetOrientation(HintBubbleStateSwitch.State orientation)
    {
      forcedOrientation = orientation;
      SetupOrientation();
    }

    private void SetupText()
    {
      // With a prefix, the text becomes the localized prefix, a space, then the body; with an
      // empty prefix only the body is shown.
      text.Text = string.IsNullOrEmpty(prefixId) ? "" : prefixId.GetLockit() + " ";
      text.Text += forcedText ?? GetModel<string>();
    }

    private void SetupOrientation()
    {
      // The forced orientation wins; otherwise the model value is used.
      var o = forcedOrientation ?? (HintBubbleStateSwitch.State)GetModel<HintBubbleStateSwitch.State>();

      Vector3 initScale = transform.localScale;
      // Scale is set to one during layout so the arrow and parent positions measured below reflect
      // the unscaled bubble; the original scale is restored at the end.
      transform.localScale = Vector3.one;

      orientationStateSwitch.Switch(o);

      // The relayout must run before the arrow position is read, so the position reflects the
      // newly switched orientation.
      GetComponent<Widget>().RevalidateHierarchy();

      Vector3 arrowPosition = arrow.transform.position;
      Vector3 parentPosition = transform.parent.position;

      offsetPosition(o);

      // Example, if the arrow moves with the bubble: parent at (2, 1), arrow at (2.5, 0.8), BOTTOM
      // nudge (0, 0.1) gives a shift of (-0.5, 0.3), leaving the arrow at (2, 1.1).
      transform.position += new Vector3(
        parentPosition.x - arrowPosition.x + xOffset,
        parentPosition.y - arrowPosition.y + yOffset,
        0);

      transform.localScale = initScale;
    }

    private void offsetPosition(HintBubbleStateSwitch.State orientation)
    {
      switch (orientation)
      {
        case HintBubbleStateSwitch.State.BASIC:
          yOffset = 0;
          xOffset = 0;
          break;
        case HintBubbleStateSwitch.State.BOTTOM:
          yOffset = 0.1f;
          xOffset = 0;
          break;
        case HintBubbleStateSwitch.State.LEFT:
          yOffset = 0;
          xOffset = 0.1f;
          break;
        case HintBubbleStateSwitch.State.LEFT_BOTTOM:
          yOffset = 0.1f;
          xOffset = 0.0f;
          break;
        case HintBubbleStateSwitch.State.LEFT_TOP:
          yOffset = -0.1f;
          xOffset = 0.0f;
          break;
        case HintBubbleStateSwitch.State.RIGHT:
          yOffset = 0;
          xOffset = -0.1f;
          break;
        case HintBubbleStateSwitch.State.RIGHT_BOTTOM:
          yOffset = 0.1f;
          xOffset = -0.1f;
          break;
        case HintBubbleStateSwitch.State.RIGHT_TOP:
          yOffset = -0.1f;
          xOffset = 0.0f;
          break;
        case HintBubbleStateSwitch.State.TOP:
          yOffset = -0.1f;
          xOffset = 0;
          break;
        default:
          yOffset = 0;
          break;
      }
    }

    [System.Serializable]
    public class OrientationOptions : Option<HintBubbleStateSwitch.State> { }
  }
}

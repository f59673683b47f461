/*
 * Puts its string model straight into its text content each time the model changes, without
 * calling the base handler.
 */
using Assets.Code.Model;
using Dallato;
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.View.Elements
{
  public class TextSpacerElement : SetupableElement<string>
  {
    [UnityEngine.SerializeField]
    private TextContent text;

    protected override void OnModelChanged()
    {
      text.Text = model;
    }
  }
}

/*
 * One entry in a language list: it shows the language name and raises clicked with its model when
 * its button is pressed. It turns on a chosen state when its model matches the one passed to
 * SetupSelected.
 */
using System;
using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
  public class LanguageElement : SetupableElement<LanguageContentModel>
  {
    [SerializeField]
    private TextContent nameText;
    [SerializeField]
    private Button button;
    [SerializeField]
    private ToggleStateSwitch choosenStateSwitch;

    /// <summary>
    /// UpdateSelected runs from both SetupSelected and OnModelChanged, so the chosen state is
    /// correct in either call order.
    /// </summary>
    private LanguageContentModel selected;

    public event Action<LanguageContentModel> clicked;

    private void Awake()
    {
      if (button != null)
        button.clicked += OnButtonClicked;
    }

    public void SetupSelected(LanguageContentModel model)
    {
      selected = model;
      UpdateSelected();
    }

    protected override void OnModelChanged()
    {
      if (nameText != null) nameText.Text = model.TranslationId;
      
      UpdateSelected();
    }
    
    private void OnButtonClicked(Button button)
    {
      if (clicked != null) clicked(model);
    }
    
    private void UpdateSelected()
    {
      // False whenever either side is null; otherwise the two models are compared with ==.
      bool state = Model != null && selected != null && Model == selected;
      if (choosenStateSwitch != null)
      {
        choosenStateSwitch.Switch(state);
      }
    }
  }
}

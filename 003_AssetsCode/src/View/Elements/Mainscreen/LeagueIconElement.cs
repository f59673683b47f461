/*
 * Shows a league's icon, number, points range, name and info text, and skips optional fields that
 * are unassigned. A gesture tap on the object and a click on the info button both reach the
 * parameterless OnTap. When a model is set and tapping is allowed, OnTap forwards the league to
 * the nearest parent Window, which it looks up once and caches.
 */
using System;
using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Content.Duels;
using Assets.Code.Utils;
using Dallato;
using Dallato.Input.Events;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
  public class LeagueIconElement : MonoBehaviour
  {
    [SerializeField]
    private bool allowTap = true;
    [SerializeField]
    private LeagueRankIconElementStateSwitch stateSwitch;
    [SerializeField]
    private TextContent leagueNumberText;
    [SerializeField]
    private AssetBundleSpriteQuadContent icon;
    [SerializeField]
    private TextContent minThropiesText;
    [SerializeField]
    private TextContent maxThropiesText;
    [SerializeField]
    private LockitTextContent leagueName;
    [SerializeField]
    private TextContent leagueInfo;
    [SerializeField]
    private ButtonInjector infoButton;

    private LeagueContentModel model;
    private Window window;
    
    private void Awake()
    {
      // Registered in Awake, before any Setup; OnTap ignores taps while the model is null.
      Util.GetGestureHandlers(gameObject).tap.Add(OnTap);
      if (infoButton != null)
      {
        ButtonInjector button = infoButton;
        button.clicked += new Action(OnTap);
      }
    }

    public void SetupAllowTap(bool allowTap)
    {
      this.allowTap = allowTap;
    }
    
    public void Setup(LeagueContentModel model)
    {
      this.model = model;
      
      // A null model is still stored, which disables taps, but the visuals keep their previous
      // values.
      if (model == null) return;
      
      icon.AssetBundleEntryModel = model.LargeIcon;
      leagueNumberText.Text = model.Number.ToString();
      // The state is cast directly from the league number, so league 3 selects the state whose
      // underlying value is 3.
      stateSwitch.Switch((LeagueRankIconElementStateSwitch.State)model.Number);
      if (minThropiesText != null)
      {
        minThropiesText.Text = ((int)model.PointsRange.Min).ToString();
      }
      if (maxThropiesText != null)
      {
        maxThropiesText.Text = ((int)model.PointsRange.Max).ToString();
      }
      if (leagueName != null)
      {
        leagueName.Text = model.TranslationId;
      }
      if (leagueInfo != null)
      {
        // The key is built by concatenation, for example league 2 gives "leagueNumber2".
        leagueInfo.Text = ("leagueNumber" + model.Number).GetLockit();
      }
    }
    
    private bool OnTap(TapInfo tapInfo)
    {
      OnTap();
      
      // Returning true reports the tap as handled.
      return true;
    }

    private void OnTap()
    {
      if (model == null || !allowTap) return;

      if (window == null)
        window = gameObject.GetComponentInParent<Window>();

      window.OnLeagueIconTaped(model);
    }
  }
}

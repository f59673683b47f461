/*
 * Shows the social login state for the running platform as a login or logout button, plus
 * localized title and info text. Awake wires each configured platform's buttons to the shared
 * login and logout delegates and indexes the entries by platform. Each model change hides every
 * button, then shows only the main platform's login or logout button according to IsLogged, and
 * fills the texts from a per-platform key table.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Gui;
using Assets.Code.Model;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.View.Elements
{
  public class LoginDeviceElement : UpdatableElement<LoginSocialModel>
  {
    [Serializable]
    public struct LoginPlatform
    {
      public Platform platform;
      public ButtonInjector login;
      public ButtonInjector logout;
    }

    [SerializeField]
    private TextContent info;

    [SerializeField]
    private TextContent title;

    [SerializeField]
    private LoginPlatform[] views;

    /// <summary>
    /// Fired when any configured login button is clicked, whatever platform it belongs to; logout
    /// works the same way for the logout buttons.
    /// </summary>
    public OrderedDelegate login = new OrderedDelegate();
    public OrderedDelegate logout = new OrderedDelegate();

    private readonly Dictionary<Platform, LoginPlatform> viewsDict = new Dictionary<Platform, LoginPlatform>();

    private void Awake()
    {
      for (int i = 0; i < views.Length; i++)
      {
        var logInButton = views[i].login;
        logInButton.clicked += login.Invoke;
        var logOutButton = views[i].logout;
        logOutButton.clicked += logout.Invoke;
        // Dictionary.Add throws if two entries in views share a platform, so each platform may
        // appear only once.
        viewsDict.Add(views[i].platform, views[i]);
      }
    }
    protected override void OnModelChanged()
    {
      Setup();
      base.OnModelChanged();
    }

    private void Setup()
    {
      // Hiding every button first keeps non-main platforms hidden; if the main platform has no
      // entry, no button is shown at all.
      views.ForEach(x =>
      {
        x.login.gameObject.SetActive(false);
        x.logout.gameObject.SetActive(false);
      });

      if (viewsDict.ContainsKey(PlatformHelper.Main))
      {
        viewsDict[PlatformHelper.Main].login.gameObject.SetActive(!model.IsLogged);
        viewsDict[PlatformHelper.Main].logout.gameObject.SetActive(model.IsLogged);
      }

      SetupLoginText();
    }

    /// <summary>
    /// Holds four keys per platform, read by index in SetupLoginText: 0 is the logged-out info, 1
    /// the logged-in info, 2 the logged-out title and 3 the logged-in title. Both Zenvalor
    /// platforms share keys, and so do Android and Bazaar.
    /// </summary>
    private readonly Dictionary<Platform, string[]> translations = new Dictionary<Platform, string[]>{
        { Platform.iOS, new string[]{ "settings_not_loged_by_social_ios", "settings_account_linked_ios", "settings_game_center_connect_account_ios", "settings_game_center_connect_account_ios_linked" }},
        { Platform.ZenvalorAndroid, new string[]{ "settings_not_loged_by_social_zenvalor", "settings_account_linked_zenvalor", "settings_game_center_connect_account_zenvalor", "settings_game_center_connect_account_zenvalor_linked" }},
        { Platform.ZenvalorIOS, new string[]{ "settings_not_loged_by_social_zenvalor", "settings_account_linked_zenvalor", "settings_game_center_connect_account_zenvalor", "settings_game_center_connect_account_zenvalor_linked" }},
        { Platform.Android, new string[]{ "settings_not_loged_by_social_android", "settings_account_linked_android", "settings_game_center_connect_account_android", "settings_game_center_connect_account_android_linked" }},
        { Platform.Bazaar, new string[]{ "settings_not_loged_by_social_android", "settings_account_linked_android", "settings_game_center_connect_account_android", "settings_game_center_connect_account_android_linked" }},
    };

    private void SetupLoginText()
    {
      Platform currentPlatform = PlatformHelper.Main;

      // A platform missing from the table leaves both texts as they were.
      if (!translations.ContainsKey(currentPlatform))
      {
        return;
      }
      string logoutPlayerInfoTextKey = translations[currentPlatform][0];
      string loginPlayerInfTextKey = translations[currentPlatform][1];
      string logoutTitleTextKey = translations[currentPlatform][2];
      string loginTitleTextKey = translations[currentPlatform][3];

      // {USER_NAME} is replaced with the player name in both info texts, but in the title only
      // when logged in.
      if (!model.IsLogged)
      {
        info.Text = Lockit.GetLockit(logoutPlayerInfoTextKey).Replace("{USER_NAME}", model.PlayerName);
        title.Text = Lockit.GetLockit(logoutTitleTextKey);
      }
      else
      {
        info.Text = Lockit.GetLockit(loginPlayerInfTextKey).Replace("{USER_NAME}", model.PlayerName);
        title.Text = Lockit.GetLockit(loginTitleTextKey).Replace("{USER_NAME}", model.PlayerName);
      }
    }
  }
}

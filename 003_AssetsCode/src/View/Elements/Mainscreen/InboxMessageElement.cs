/*
 * Displays one inbox message: localized text, title, age timer, an optional tutor avatar and a
 * link button. On each model change it sizes itself to the background. It also shifts its root
 * vertically to offset the height change against the size first measured. A click opens the
 * message's localized link unless the link starts with "#".
 */
using System;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;
namespace Assets.Code.View.Elements.Mainscreen
{
  public class InboxMessageElement : SetupableElement<InboxMessageModel>
  {
    [SerializeField]
    private TextContent title;
    [SerializeField]
    private TextContent messageText;
    [SerializeField]
    private TimerTextContent timer;
    [SerializeField]
    private AvatarElementInjector avatar;
    [SerializeField]
    private Widget background;
    [SerializeField]
    private Widget root;
    [SerializeField]
    private Button button;

    /// <summary>
    /// Background world size captured on the first model change and kept as the baseline for later
    /// shifts.
    /// </summary>
    private Vector3? initSize;

    [SerializeField]
    private ToggleStateSwitch hasLinkStateSwitch;

    private Vector3 WorldSize
    {
      get
      {
        return background.volume.GetWorldBounds(background.transform).size;
      }
    }


    private void Awake()
    {
      button.clicked += OnClick;
    }

    protected override void OnModelChanged()
    {
      if (!initSize.HasValue)
        initSize = WorldSize;
      messageText.Text = model.Text.GetLockit();
      title.Text = model.Title;
      DateTime dateTimeStart = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
      // Seconds since the Unix epoch minus PostTime gives the message age; for example, now
      // 1000000 and PostTime 999400 gives a timer 600 seconds in the past.
      var ellapsedTime = (DateTime.UtcNow - dateTimeStart).TotalSeconds;
      timer.Timestamp = TimeModel.FromSecondsFromNowPast((float)ellapsedTime - model.PostTime).Timestamp;
      
      if (model.HasTutor)
      {
        avatar.Component.Setup(new PlayerProfileModel(model.Tutor));
      }

      GetComponent<Widget>().Height = background.Height;

      if (initSize.HasValue)
      {
        // Example: baseline height 1 and current height 1.4 raise the root by 0.2, half the
        // growth.
        root.transform.position = transform.position +
                                  new Vector3(0, 0.5f*(WorldSize.y - initSize.Value.y), 0);
      }

      // The button is enabled only when the message has a link flag and a non-empty link.
      SetupLink(model.HasLink && !string.IsNullOrEmpty(model.Link));
    }

    private void SetupLink(bool hasLink)
    {
      hasLinkStateSwitch.Switch(hasLink);

      if (hasLink)
        button.Enable();
      else
        button.Disable();
    }

    private void OnClick(Button obj)
    {
      string link = model.Link.GetLockit();
      if(!link.StartsWith("#"))
        Helper.OpenURL(link);
    }
  }
}

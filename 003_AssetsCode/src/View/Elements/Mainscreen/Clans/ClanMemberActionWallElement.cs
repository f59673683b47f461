/*
 * Renders a wall message about a clan member action. The message colour picks one of three visual
 * states and its text is shown. The like area is shown or hidden: when visible, it shows the like
 * count, and the like button is enabled only while liking is available. Pressing the like button
 * invokes liked with the message.
 */
using System;

using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model;
using Assets.Code.Model.Clans;
using Dallato;

using UnityEngine;

using ActionColor = Assets.Code.Model.ClanMemberActionWallMessage.ActionColor;

namespace Assets.Code.View.Elements.Mainscreen.Clans
{
  public class ClanMemberActionWallElement : UpdatableElement<ClanMemberActionWallMessage>
  {
    [SerializeField]
    private ClanMemberActionWallElementStateSwitchStateSwitch stateSwitch;

    [SerializeField]
    private TextContent text;

    [SerializeField]
    private ElementVisibilityStateSwitch likeVisibleStateSwitch;
    [SerializeField]
    private Button likeButton;
    [SerializeField]
    private TextContent likesCountText;

    public OrderedDelegate<ClanWallMessage> liked = new OrderedDelegate<ClanWallMessage>();

    private void Awake()
    {
      likeButton.clicked += (b) => liked.Invoke(model);
    }

    protected override void OnModelUpdated()
    {
      // An unknown colour makes ConvertColor throw before the text and likes are set.
      stateSwitch.Switch(ConvertColor());

      text.Text = model.Text;

      if (model.LikeVisible)
      {
        likeVisibleStateSwitch.Visible = true;
        likesCountText.Text = model.LikeCount.ToString();
        likeButton.SetEnabled(model.LikeAvailable);
      }
      else
      {
        // When hidden, the count text and the button's enabled state keep their previous values.
        likeVisibleStateSwitch.Visible = false;
      }
    }

    /// <summary>
    /// Maps each colour by name, not by numeric cast, and throws ArgumentException for any colour
    /// other than green, red or gold.
    /// </summary>
    private ClanMemberActionWallElementStateSwitchStateSwitch.State ConvertColor()
    {
      switch (model.Color)
      {
        case ActionColor.Green:
          return ClanMemberActionWallElementStateSwitchStateSwitch.State.GREEN; 
        case ActionColor.Red:
          return ClanMemberActionWallElementStateSwitchStateSwitch.State.RED; 
        case ActionColor.Gold:
          return ClanMemberActionWallElementStateSwitchStateSwitch.State.GOLD; 
        default:
          throw new ArgumentException();
      }
    }
  }
}

/*
 * Fills a member row from a clan member model: player info, translated role, donations, a
 * highlight for the viewer's own row, ranking place and avatar, each only when its field is
 * assigned. When the avatar has an activity indicator, tapping it shows a hint bubble on the left
 * with the time since the member's last activity.
 */
namespace Assets.Code.View.Elements.Mainscreen.Clans
{
  using Code.Gui;
  using Code.Model;
  using Code.Gui.StateSwitches;
  using Code.Gui.TemplatedInjectors;
  using Code.Model.Clans;
  using global::Dallato;

  using UnityEngine;

  public class ClanMemberElement : SetupableElement<ClanMemberModel>
  {
    [SerializeField] private PlayerElement                  playerElement;
    [SerializeField] private LockitTextContent              role;
    [SerializeField] private TextContent                    donationsText;
    [SerializeField] protected RankingPlaceElementInjector  rankingElement;
    [SerializeField] private ToggleStateSwitch              meStateSwitch;
    [SerializeField] private AvatarElement                  avatarElement;

    protected override void OnModelChanged()
    {
      if (playerElement != null)
      {
        playerElement.Setup(model.Profile);
      }
      if (donationsText != null)
      {
        donationsText.Text = model.Donations.ToString();
      }
      if (role != null)
      {
        role.Text = ClanModelHelper.GetTranslation(model.Role);
      }
      if (meStateSwitch != null)
      {
        meStateSwitch.Switch(model.IsMe);
      }
      if (rankingElement != null)
      {
        rankingElement.Component.Setup(model.Place);
      }

      if (avatarElement != null)
      {
        avatarElement.Setup(model.Profile);
        if (avatarElement.playerActivity != null)
        {
          avatarElement.playerActivity.gameObject.GetGestureHandlers().tap.Add(ti =>
          {
            // Computed at tap time: TimeFromStart minus ReferenceTime plus SecondsAgo, e.g. 1000 -
            // 900 + 60 = 160, so the value grows the longer the row stays up.
            avatarElement.hintBubbleElementInjector.Component.SetText(Utils.Timer.RemainingTimeToString(
              Utils.Timer.TimeFromStart -
              model.Profile.LastActivityModel.ReferenceTime
              + model.Profile.LastActivityModel.SecondsAgo, false));
            avatarElement.hintBubbleElementInjector.Component.SetOrientation(global::Assets.Code.Gui.StateSwitches.HintBubbleStateSwitch.State.LEFT);
            avatarElement.hintBubbleElementInjector.Component.Show();
            // Returns true after showing the bubble.
            return true;
          });
        }
      }


    }
  }
}

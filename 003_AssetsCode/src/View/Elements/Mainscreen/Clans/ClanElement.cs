/*
 * Shows a clan summary card. On each model change it fills whichever of its optional texts, badge,
 * avatar, country, member count, prestige and league fields are assigned. Clicking the avatar,
 * pressing the whole-info button or tapping anywhere on the card all invoke infoClicked with the
 * current clan model, so listeners get a single entry point. No field is touched while the
 * component is inactive or disabled.
 */
namespace Assets.Code.View.Elements.Mainscreen.Clans
{
  using System;

  using Code.Gui;
  using Code.Model;
  using Code.Gui.AssetBundleObjects;
  using Code.Gui.TemplatedInjectors;
  using Code.Model.Clans;
  using Code.Model.Content;

  using global::Dallato;
  using global::Dallato.Input.Events;

  using UnityEngine;

  public class ClanElement : ElementModelListener<ClanModel>
  {
    [SerializeField]
    private TextContent                 pointsText;
    [SerializeField]
    private TextContent                 membersText;
    [SerializeField]
    private TextContent                 clanName;
    [SerializeField]
    private AssetBundleSpriteQuadContent badge;
    [SerializeField]
    private ClanAvatarElementInjector   avatarInjector;
    [SerializeField]
    private TextContent                 descriptionText;
    [SerializeField]
    private TextContent                 donationsText;
    [SerializeField]
    private LockitTextContent           clanTypeText;
    [SerializeField]
    private TextContent                 requiredTrophiesText;
    [SerializeField]
    private CountryElement              countryElement;
    [SerializeField]
    private ClanMembersAmountElementInjector membersElementInjector;
    [SerializeField]
    private Button                      buttonWholeInfo;
    [SerializeField]
    private PrestigePointsElement       prestigePoints;
    [SerializeField]
    private LockitTextContent           leagueName;

    public  OrderedDelegate<ClanModel>  infoClicked = new OrderedDelegate<ClanModel>();
    
    private void Awake()
    {
      if (avatarInjector != null)
      {
        // The avatar's own content model argument is ignored; the clan model is sent instead.
        avatarInjector.Component.clicked += (ClanAvatarContentModel model) => infoClicked.Invoke(Model);
      }
      if (buttonWholeInfo != null)
      {
        buttonWholeInfo.clicked += (button) => infoClicked.Invoke(Model);
      }
      // The card-wide tap handler returns true after invoking infoClicked.
      gameObject.GetGestureHandlers().tap.Add((TapInfo ti) =>
      {
        infoClicked.Invoke(Model);
        return true;
      });
    }

    protected override void OnModelChanged()
    {
      // When inactive or disabled, this returns before any field is written, so the card keeps its
      // earlier values.
      if (!isActiveAndEnabled) return;

      // Null-conditional calls let a prefab omit any of these fields.
      pointsText     ?.Setup(Model.Trophies.ToString());
      // For example, 12 members with a limit of 50 shows "12/50".
      membersText    ?.Setup(Model.MembersCount + "/" + Model.MembersLimit);
      clanName       ?.Setup(Model.Name);
      // With an assigned injector, its Component is set up with the whole clan model.
      avatarInjector ?.Component.Setup(Model);
      descriptionText?.Setup(Model.Description);
      clanTypeText   ?.Setup(ClanModelHelper.GetTranslation(Model.Type));
      requiredTrophiesText?.Setup(Model.RequiredTrophies.ToString());
      countryElement ?.Setup(Model.Country);
      membersElementInjector?.Component.Setup(Model);
      donationsText  ?.Setup(Model.DonationsByWeek.ToString());
      // The badge goes through Helper.SetupSprite with the avatar icon and has no
      // null-conditional, unlike the fields around it.
      Helper.SetupSprite(badge, Model.Avatar.Icon);
      prestigePoints ?.Setup(Model.PrestigePoints);
      leagueName     ?.Setup(Model.League.Name);
    }
  }
}

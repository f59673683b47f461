/*
 * Shows the player's record for one lure within a challenge. Setup stores the challenge and lure,
 * sets the fishery icon, then branches. When the whole fishery is active, it swaps in the lure's
 * large icon and enables the icon button. Otherwise it disables that button and fills name,
 * points, stars and the 3D fish, either from the record or with zero defaults. Clicking the icon
 * publishes the current lure through showLure, and the info button opens a hint bubble.
 */
using Assets.Code.Controllers.Animations;
using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements {
  public class ChallengeRecordPanel : MonoBehaviour {
    [SerializeField]
    private AssetBundleSpriteQuadContent icon;
    [SerializeField]
    private Button iconButton;
    [SerializeField]
    private TextContent fishName;
    [SerializeField]
    private TextContent fishPoints;
    [SerializeField]
    private LureStarsPanelInjector starsPanelInjector;
    [SerializeField]
    private ChallengeFishModelElement fishModelElement;
    [SerializeField]
    private ToggleStateSwitch fisherySwitch;
    [SerializeField]
    private Button infoButton;
    [SerializeField]
    private HintBubbleElementInjector hintBubbleInjector;
    [SerializeField]
    private AssetBundleSpriteQuadContent fisheryIcon;

    private ChallengeContentModel challenge;
    private LureModel lure;

    public OrderedDelegate<LureModel> showLure = new OrderedDelegate<LureModel>();

    private readonly string POINTS_SUFFIX_ID = "fishPoints";

    private void Start() {
      infoButton.clicked += OnInfoButtonClicked;

      // The lambda reads the lure field at click time, so it publishes whichever lure the latest
      // Setup stored.
      iconButton.clicked += button => {
          showLure.Invoke(lure);
        };
    }

    private void OnInfoButtonClicked(Button obj) {
      hintBubbleInjector.Show();
    }

    public void Setup(ChallengeRecordModel recordModel, ChallengeContentModel challengeContentModel, LureModel lureModel) {
      challenge = challengeContentModel;
      lure = lureModel;

      fisheryIcon.AssetBundleEntryModel = lure.Fishery.SmallIcon;

      // The early return skips the record and default branches, so in fishery mode the name,
      // points, stars and fish model are left unchanged.
      if (challengeContentModel.IsWholeFisheryActive()) {
        fisherySwitch.Switch(true);
        iconButton.SetEnabled(true);
        SetupFishery(lureModel);
        return;
      }
      else {
        fisherySwitch.Switch(false);
        iconButton.SetEnabled(false);
      }

      if (recordModel != null) {
        SetupRecord(recordModel, challengeContentModel, lureModel);
      }
      else {
        SetupDefault(recordModel, challengeContentModel, lureModel);
      }
    }

    private void SetupDefault(ChallengeRecordModel recordModel, ChallengeContentModel challengeContentModel, LureModel lureModel) {
      // Without a record the panel shows zero points and zero stars, and the fish model is set up
      // as not visible.
      SetupPoints(0);
      fishName.Text = lureModel.NameText;
      starsPanelInjector.Component.Setup(0);
      fishModelElement.Setup(lureModel, false);
    }

    private void SetupRecord(ChallengeRecordModel recordModel, ChallengeContentModel challengeContentModel, LureModel lureModel) {
      SetupPoints(recordModel.Score);
      fishName.Text = lureModel.NameText;
      // recordModel is non-null on this path, so the fish model is always set up as visible here.
      fishModelElement.Setup(lureModel, recordModel != null);
      starsPanelInjector.Component.Setup(recordModel.Stars);
    }

    private void SetupPoints(int score) {
      // Joins the score and the localized suffix with a space, for example 250 followed by the
      // text for the fishPoints id.
      fishPoints.Text = string.Format("{0} {1}", score, Lockit.GetLockit(POINTS_SUFFIX_ID));
    }

    private void SetupFishery(LureModel lureModel) {
      icon.AssetBundleEntryModel = lureModel.LargeIcon;
    }
  }
}

/*
 * Shows one lure's challenge record. The fishery icon is always set. Then the panel shows either a
 * whole-fishery view with a large lure icon and a clickable icon, or the fish name, points, stars
 * and model, taken from a record or from zero defaults. Setup stores the lure, so the icon button
 * wired in Start raises showLure with the lure from the latest Setup.
 */
using UnityEngine;
using Dallato;
using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Model;
using Assets.Code.Utils;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Player;

namespace Assets.Code.View.Elements.Mainscreen
{
    public class ChallengeRecordPanel : MonoBehaviour
    {
		private const string POINTS_SUFFIX_ID = "fishPoints";

		[SerializeField]
		private AssetBundleSpriteQuadContent icon;
		[SerializeField]
		private Assets.Code.Gui.Button iconButton;
		[SerializeField]
		private TextContent fishName;
		[SerializeField]
		private TextContent fishPoints;
		[SerializeField]
		private LureStarsPanel starsPanel;
		[SerializeField]
		private ChallengeFishModelElement fishModelElement;
    	[SerializeField]
    	private ToggleStateSwitch fisherySwitch;
		[SerializeField]
		private Assets.Code.Gui.Button infoButton;
		[SerializeField]
		private HintBubbleElementInjector hintBubbleInjector;
		[SerializeField]
		private AssetBundleSpriteQuadContent fisheryIcon;

		private LureModel lure;

		private void Start()
		{
			infoButton.clicked += OnInfoButtonClicked;
			iconButton.clicked += (button) => showLure.Invoke(lure);
		}

		private void OnInfoButtonClicked(Assets.Code.Gui.Button obj)
		{
			hintBubbleInjector.Show();
		}

		public OrderedDelegate<LureModel> showLure = new OrderedDelegate<LureModel>();
        
		public void Setup(ChallengeRecordModel recordModel, ChallengeContentModel challengeContentModel, LureModel lureModel)
        {
		    // lureModel must be non-null, because its fishery icon is read at once and the stored
		    // lure feeds later icon clicks.
		    lure = lureModel;
			fisheryIcon.AssetBundleEntryModel = lure.Fishery.SmallIcon;
                // The whole-fishery branch only swaps the icon and enables its button. The name,
                // points and stars keep whatever an earlier Setup wrote.
                if (challengeContentModel.IsWholeFisheryActive())
				{     
					fisherySwitch.Switch(true);
                    iconButton.SetEnabled(true);
                    SetupFishery(lureModel);
				}
                else{
                    fisherySwitch.Switch(false);
                    iconButton.SetEnabled(false);
					if (recordModel != null)
					{
						SetupRecord(recordModel, lureModel);
					}
					else
					{
						SetupDefault(lureModel);
					}
                }
        }

		void SetupDefault(LureModel lureModel)
		{
			SetupPoints(0);
			fishName.Text = lureModel.NameText;
            starsPanel.Setup(0);
			fishModelElement.Setup(lureModel, false);
		}

		void SetupRecord(ChallengeRecordModel recordModel, LureModel lureModel)
		{
            SetupPoints(recordModel.Score);
            fishName.Text = lureModel.NameText;
			// SetupRecord is reached only with a non-null record, so this passes true.
			fishModelElement.Setup(lureModel, recordModel != null);     
            starsPanel.Setup(recordModel.Stars);
		}

		void SetupPoints(int score)
		{
			// Joins the score and the localized suffix with a space: a score of 120 gives 120
			// followed by the text for fishPoints.
			fishPoints.Text = string.Format("{0} {1}", score, Lockit.GetLockit(POINTS_SUFFIX_ID));
		}

		void SetupFishery(LureModel lureModel)
		{
			icon.AssetBundleEntryModel = lureModel.LargeIcon;
		}
    }
}

/*
 * Shows a lure and its rod as one clickable card, with a lure thumbnail, the lure's name, a
 * localized level line, a fusion progress bar and a rod thumbnail. Setting a model runs
 * OnModelChanged, which fills each widget from the lure first and then from the rod. Awake wires
 * the button so that a click raises clicked and passes this element to the listeners.
 */
using Assets.Code.Gui;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Assets.Code.View.Elements.Mainscreen;
using Dallato;
using Assets.Code.Managers;
using UnityEngine;

namespace Assets.Code.View.Elements.Gear
{
	public class GearFishSelectionElementModel
	{
        public RodModel rodModel;
        public LureModel lureModel;
    }

	public class GearFishSelectionElement : SetupableElement<GearFishSelectionElementModel>
	{
		[SerializeField] private Button button;

		[Header("Lure")]
		[SerializeField] private ThumbnailElement lureThumbnail;
		[SerializeField] private TextContent fishName;
		[SerializeField] private TextContent fishLevel;
		[SerializeField] private ProgressBar progressBar;

		[Header("Rod")]
		[SerializeField] private Mainscreen.Gear.RodThumbnail rodThumbnail;


        public OrderedDelegate<GearFishSelectionElement> clicked = new OrderedDelegate<GearFishSelectionElement>();


        private void Awake()
        {
            button.clicked += _ => clicked.Invoke(this);
        }

        protected override void OnModelChanged()
        {
            base.OnModelChanged();

            lureThumbnail.Setup(model.lureModel);

            fishName.Text = model.lureModel.NameText;
            fishLevel.text = FishLevel();

            SetupProgressBar();

            rodThumbnail.Setup(model.rodModel);
        }

        private string FishLevel()
        {
            string txt = Lockit.GetLockit("player_level");
            // Any {LEVEL} placeholder in the localized text is replaced with the lure's level, so
            // level 3 puts "3" there.
            txt = txt.Replace("{LEVEL}", model.lureModel.Level.ToString());
            return txt;
        }

        private void SetupProgressBar()
        {
            // At level 0 the whole amount counts toward the bar; above level 0 one copy is
            // subtracted, so an amount of 5 shows as 4.
            if (model.lureModel.Level == 0)
            {
                progressBar.CurrentValue = model.lureModel.Amount;
            }
            else
            {
                progressBar.CurrentValue = (model.lureModel.Amount - 1);   
            }
            
            // At max level the bar is shown full because max equals current, and NextUpgrade is
            // not read. At level 0 the max is fusion quantity plus one, so a quantity of 3 gives
            // 4.
            if (model.lureModel.Level == model.lureModel.MaxLevel)
            {
                progressBar.MaxValue = progressBar.CurrentValue;
            }
            else if (model.lureModel.Level == 0)
            {
                progressBar.MaxValue = model.lureModel.NextUpgrade.FusionQuantity + 1;
            }
            else
            {
                progressBar.MaxValue = model.lureModel.NextUpgrade.FusionQuantity;
            }
        }


    }
}

/*
 * Gear view used inside a fishery: it keeps the static content of one gear and, once Update gets a
 * simple gear info, exposes its premium flag and perks, with icon and translation id switching
 * between premium and basic content on that flag.
 */
using System.Collections.Generic;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Item.Gear;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Equipement
{
	public class GearInFisheryModel : IGearModel
	{
		ContentModel content;
		GearContentModel gearContentModel;

		public GearInFisheryModel (GearContentModel gearContentModel,
			ContentModel content)
		{
			this.gearContentModel = gearContentModel;
			this.content = content;
		}

		public bool IsPremium { get; private set; }

		public List<BasePerkModel> Perks { get; private set; }

		/// <summary>
		/// Until this runs, Perks is null and IsPremium is false, so basic content is used.
		/// </summary>
		public void Update (GearSimpleInfo gear, ContentModel content)
		{
			IsPremium = gear.isPremium;

			Perks = BasePerkModel.CreateFromSimpleGearInfo (gear, content);
		}

		public AssetBundleEntryModel ContestIcon {
			get {
				return IsPremium ? gearContentModel.PremiumDuelIcon : gearContentModel.BasicDuelIcon;
			}
		}

		public string Id {
			get {
				return gearContentModel.Id;
			}
		}

		public string TranslationId {
			get {
				return IsPremium ? gearContentModel.PremiumTranslationId : gearContentModel.BasicTranslationId;
			}
		}
	}
}

/*
 * Presents a player's extended gear in a fishery. Static data comes from the content model, while
 * premium status and perks come from the ExtendedGearSimpleInfo passed to Update. The icon and
 * translation id switch between premium and basic variants by IsPremium, and the update event
 * tells subscribers after each refresh.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Model.Player;
using Assets.Code.Model.Content.Item.ExtendedGear;
using Assets.Code.Enums;
using Assets.Code.Model.Proto;
using Dallato;

namespace Assets.Code.Model.Equipement {
    public class ExtendedGearInFisheryModel : IExtendedGearModel
    {
        private readonly ExtendedGearContentModel gearContentModel;
        private readonly int playerLevel;

        public ExtendedGearInFisheryModel(ExtendedGearContentModel gearContentModel, int playerLevel)
        {
            this.gearContentModel = gearContentModel;
            this.playerLevel = playerLevel;
        }
        
        public void Update(ExtendedGearSimpleInfo gear)
        {
            IsPremium = gear.isPremium;
            Perks = BasePerkModel.CreateFromSimpleExtendedGearInfo(gear);
            // This runs after both IsPremium and Perks are replaced, so handlers see matching
            // values.
            DelegateHelper.Invoke(update);
        }
        
        public AssetBundleEntryModel ContestIcon => IsPremium ? gearContentModel.PremiumDuelIcon : gearContentModel.BasicDuelIcon;
        public string Id => gearContentModel.Id;
        public string TranslationId => IsPremium ? gearContentModel.PremiumTranslationId : gearContentModel.BasicTranslationId;
        
        public bool IsPremium { get; private set; }
        /// <summary>
        /// Null until the first Update.
        /// </summary>
        public List<BasePerkModel> Perks { get; private set; }
        public event Action update;

        public bool RodsFullyUnlocked => gearContentModel.CheckIfRodsFullyUnlocked(playerLevel);
    }
}

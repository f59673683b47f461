/*
 * Tracks which shop item ids a player has not yet seen by keeping the last acknowledged id list in
 * PlayerPrefs, under a key unique to the player. Diff compares the current catalogue with that
 * stored list and pushes the new ids into LocalShopOffersModel. Synchronize stores the current ids
 * and clears the model's list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;


namespace Assets.Code.Model
{
    public class LocalShopOffers
    {
        private const string LOCAL_DATA_KEY = "localShopOffers";

        private string playerName = null;

        private LocalShopOffersModel model = null;

        private readonly char SEPARATOR = ',';

        private const string DEFAULT_VALUE = "";

        public LocalShopOffers(string playerName, LocalShopOffersModel localShopOffersModel)
        {
            this.playerName = playerName;

            this.model = localShopOffersModel;
        }

        public void Synchronize(IEnumerable<ShopCategoryModel> shopCategories)
        {
            var shopItems = ConvertModelToString(shopCategories);
            var serializedShopItems = string.Join(SEPARATOR.ToString(), shopItems.ToArray());

            PlayerPrefs.SetString(GetKey(), serializedShopItems);
            PlayerPrefs.Save();

            model.Update(new List<string>());
        }

        public void Diff(IEnumerable<ShopCategoryModel> shopCategories)
        {
            // Before any Synchronize, the default empty string splits into a single empty entry,
            // so every current id counts as new.
            string cachedLocalShopOffers = PlayerPrefs.GetString(GetKey(), DEFAULT_VALUE);
            List<string> currentShopItems = ConvertModelToString(shopCategories);
            model.Update(Diff(currentShopItems, Split(cachedLocalShopOffers)));
        }

        private List<string> Diff(ICollection<string> first, ICollection<string> second)
        {
            // Except yields the distinct ids of first that are absent from second: current a,b,c
            // against cached a,b gives [c].
            return first.Except(second).ToList();
        }

        private List<string> ConvertModelToString(IEnumerable<ShopCategoryModel> shopCategories)
        {
            return shopCategories.SelectMany(x => x.ShopItems).ToList().Select(x => x.Id).ToList();
        }


        private string[] Split(string data)
        {
            return data.Split(SEPARATOR);
        }

        private string GetKey()
        {
            return LOCAL_DATA_KEY + this.playerName;
        }
    }
}

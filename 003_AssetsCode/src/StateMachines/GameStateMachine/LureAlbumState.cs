/*
 * Drives the lure album window. It builds the full lure list from content and the player's
 * backpack, grouped by fishery in rank order and sorted by rarity within each fishery. It then
 * narrows the list by the fishery and rarity chosen in the window's drop-downs. The window model
 * is rebuilt through SetupWindow on start, on each filter change and on each backpack update.
 * Handlers are attached on resume and detached on pause, and opening a lure passes the currently
 * filtered list to SingleLureState. The full list and both drop-down lists are built once and
 * cached.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using UnityEngine;
using Assets.Code.Enums;
using Assets.Code.Utils;
using Assets.Code.Model.Player;
using Assets.Code.Model.Content;
using Assets.Code.View.Windows;
using Assets.Code.View.Elements;
using Assets.Code.Model.Content.Item.Lure;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class LureAlbumState : AdvancedWindowState<LureAlbumState, LureAlbumWindow, LureAlbumWindow.Model>
    {
        /// <summary>
        /// Orders fisheries by ascending Rank. The SortedDictionary below uses this comparer, so
        /// two fisheries with equal Rank count as the same key.
        /// </summary>
        private class FisheryContentModelComparer : Comparer<FisheryContentModel>
        {
            public override int Compare(FisheryContentModel x, FisheryContentModel y)
            {
                return x.Rank - y.Rank;
            }
        }

        /// <summary>
        /// Filled on first access through AllLures and never cleared, so the list is not rebuilt
        /// when the backpack updates.
        /// </summary>
        private List<LureModel> allLures;
        private List<LureModel> currentShownLures;
        private LureModel currentLure;

        private List<DropDownElement.Model> rarityElements;
        private List<DropDownElement.Model> fisheryElements;

        /// <summary>
        /// Null means no filter. Otherwise they hold the window's selected string, compared with a
        /// fishery TranslationId or a rarity's enum name.
        /// </summary>
        private string fisheryFilter;
        private string rarityFilter;

        protected override LureAlbumWindow.Model ConvertStateModelToWindowModel()
        {
            return new LureAlbumWindow.Model(
                SetupLuresToShow(),
                currentLure,
                Game.PlayerManager.Player.Profile.UniqueLuresAmount,
                Content.LuresAmount,
                GetRarityDropDownElements(),
                GetFisheryDropDownElements()
            );
        }
            
        /// <summary>
        /// A filter is applied only when it is set. With fisheryFilter "X" and rarityFilter "EPIC",
        /// only epic lures of fishery X remain, still in album order. The result is kept in
        /// currentShownLures so OnShowLure passes the same list on.
        /// </summary>
        private List<LureModel> SetupLuresToShow()
        {
            currentShownLures = AllLures;

            if (fisheryFilter != null)
            {
                currentShownLures = currentShownLures.Where(lure => lure.Fishery.TranslationId == fisheryFilter).ToList();
            }

            if (rarityFilter != null)
            {
                currentShownLures = currentShownLures.Where(lure => lure.Rarity.ToString() == rarityFilter).ToList();
            }

            return currentShownLures;
        }

        private List<DropDownElement.Model> GetFisheryDropDownElements()
        {
            return fisheryElements ?? (fisheryElements = GenerateFisheryDropDownElements());
        }

        private List<DropDownElement.Model> GenerateFisheryDropDownElements()
        {
            return Game.FisheryManager.FisheryModels
                .Select((fishery) => new DropDownElement.Model(
                    fishery.TranslationId,
                    Color.white
                )).ToList();
        }

        private List<DropDownElement.Model> GetRarityDropDownElements()
        {
            return rarityElements ?? (rarityElements = GenerateRarityDropDownElements());
        }

        private List<DropDownElement.Model> GenerateRarityDropDownElements()
        {
            // Assigns the cache field here as well as returning the list; the getter then stores
            // the same list again.
            rarityElements = new List<DropDownElement.Model>();

            foreach (LureRarity rarity in Enum.GetValues(typeof(LureRarity)))
            {
                rarityElements.Add(new DropDownElement.Model(
                    rarity.ToString(),
                    Static.GetLureRarityColor(rarity)
                    ));
            }

            return rarityElements;
        }

        protected override void OnStartState()
        {
            base.OnStartState();

            // Marks the player's equipped lure as the current lure in the window model.
            UpdateCurrentLure(Game.PlayerManager.Player.Equipment.LureModel);

            SetupWindow();
        }

        protected override void OnResumeState()
        {
            base.OnResumeState();

            // Handlers are attached on resume rather than on start. The backpack handler is then
            // called at once so the window is rebuilt after any time spent paused.
            window.showLureEvent += OnShowLure;

            Game.PlayerManager.Player.Backpack.update += OnBackpackUpdated;

            window.fisheryChoosen += OnFisheryChoosen;
            window.rarityChoosen += OnRarityChoosen;

            OnBackpackUpdated();
        }

        protected override void OnPauseState()
        {
            // Detaches exactly what OnResumeState attached, so no handler stays subscribed while
            // another state is active.
            base.OnPauseState();

            window.showLureEvent -= OnShowLure;

            Game.PlayerManager.Player.Backpack.update -= OnBackpackUpdated;

            window.fisheryChoosen -= OnFisheryChoosen;
            window.rarityChoosen -= OnRarityChoosen;
        }

        private void OnRarityChoosen(string obj)
        {
            rarityFilter = obj;
            SetupWindow();
        }

        private void OnFisheryChoosen(string obj)
        {
            fisheryFilter = obj;
            SetupWindow();
        }

        private void OnBackpackUpdated()
        {
            SetupWindow();
        }

        private void SetupWindow()
        {
            base.SetupWindow();
        }

        private void OnShowLure(LureModel lureModel)
        {
            // The scroll page is saved before leaving the album. SingleLureState receives the
            // filtered list along with the chosen lure.
            window.SaveScrollPageIndex();

            ChangeState<SingleLureState>().Init(currentShownLures, lureModel);
        }

        private void UpdateCurrentLure(LureModel lure)
        {
            currentLure = lure;
        }

        private List<LureModel> AllLures
        {
            get
            {
                // allLures is null until the first access, when SetAllLures fills and returns it.
                return allLures ?? SetAllLures();
            }
        }

        private List<LureModel> SetAllLures()
        {
            var lureModels = GetAllLureModels();
            var luresByFishery = AssignLuresToFisheries(lureModels);

            foreach (List<LureModel> luresInFishery in luresByFishery.Values)
            {
                luresInFishery.Sort(CompareByRarityBestToWorst);
            }

            // SortedDictionary values come in key order, so the flattened list runs by fishery
            // rank, then by rarity within each fishery.
            return allLures = luresByFishery.Values.SelectMany(x => x).ToList();
        }

        private IEnumerable<LureModel> GetAllLureModels()
        {
            return Content.Lures.Select((lureContentModel) => Game.PlayerManager.Player.Backpack.GetLure(lureContentModel.Id));
        }

        private SortedDictionary<FisheryContentModel, List<LureModel>> AssignLuresToFisheries(IEnumerable<LureModel> luresToAssign)
        {
            var luresByFisheryDictionary = CreateEmptyLuresByFisheryDictionary();

            // Every fishery gets an empty list first, so the indexer below finds a key for each
            // lure. A lure whose fishery rank matches no key makes that indexer throw
            // KeyNotFoundException.
            foreach (var fisheryContentModel in Content.Fisheries)
            {
                luresByFisheryDictionary[fisheryContentModel] = new List<LureModel>();
            }

            foreach (var luresModel in luresToAssign)
            {
                luresByFisheryDictionary[luresModel.Fishery].Add(luresModel);
            }

            return luresByFisheryDictionary;
        }

        private static SortedDictionary<FisheryContentModel, List<LureModel>> CreateEmptyLuresByFisheryDictionary()
        {
            return new SortedDictionary<FisheryContentModel, List<LureModel>>(new FisheryContentModelComparer());
        }

        /// <summary>
        /// The enum comparison is negated so higher rarity values sort first. List.Sort is not
        /// stable, so lures of equal rarity have no guaranteed order.
        /// </summary>
        private static int CompareByRarityBestToWorst(LureModel left, LureModel right)
        {
            // Best goes first.
            return -left.Rarity.CompareTo(right.Rarity);
        }
    }
}

/*
 * Shows the biggest-fish ranking split by fishery. SetupPanel builds a map from selectable fishery
 * wrappers to ranking entries, hands the wrappers to a scroll selection and preselects the model's
 * current fishery. Selecting a wrapper then replaces the record list with that wrapper's entries.
 * Setup(settings) must run before SetupPanel, because building the wrappers reads icons and title
 * ids from the settings. Each created record forwards its showFullRank to this panel's
 * showFullRank.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Content.Setting;
using Assets.Code.Model.Ranking;
using Assets.Code.Utils;
using Assets.Code.View.TabbedPanels;
using Dallato;
using Dallato.Scrolls;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.RankWindow
{
    public class BiggestFishRankingPanel : SimpleTabbedWindowPanel<FishRankingModel>
    {
        public OrderedDelegate<FishRankingEntryModel> showFullRank = new OrderedDelegate<FishRankingEntryModel>();

        private FishRankingModel data;
        /// <summary>
        /// Rebuilt on every SetupPanel call. Its keys are the items offered by the fishery
        /// selection, and its values are the entries shown when that item is picked.
        /// </summary>
        private readonly Dictionary<FisheryInAlbumElement.Wrapper, IEnumerable<FishRankingEntryModel>> rankingsForWrapper = new Dictionary<FisheryInAlbumElement.Wrapper, IEnumerable<FishRankingEntryModel>>();
        private SettingsContentModel settings;


        [SerializeField]
        private FishRankThumbailElement recordPrefab;
        [SerializeField]
        private VirtualElementGroup recordVirtualGroup;

        [SerializeField]
        private VirtualElementScrollSelection fisherySelection;
        [SerializeField]
        private FisheryInAlbumElement fisheryPrefab;

        public FishRankThumbailElement GetElement(string fishId)
        {
            // Casts each element's data to FishRankingEntryModel and matches on the fish id nested
            // inside the entry.
            VirtualElement element =  recordVirtualGroup.FindVirtualElement(e => ((FishRankingEntryModel)e.Data).Fish.Fish.Id == fishId);
            GameObject go = recordVirtualGroup.GetGameObject(element);
            return go.GetComponent<FishRankThumbailElement>();
        }

        void Awake()
        {
            // These two callbacks only switch the highlighted look of the affected fishery
            // element.
            fisherySelection.OnElementDeselected.Add((s, e, go) => {go.GetComponent<FisheryInAlbumElement>().SetupIsSelected(false);});
            fisherySelection.OnElementSelected.Add((s, e, go) => {go.GetComponent<FisheryInAlbumElement>().SetupIsSelected(true);});

            fisherySelection.OnSelectionDataChanged.Add((FisheryInAlbumElement.Wrapper wrapper) =>
                {
                    // The lookup throws KeyNotFoundException for a wrapper that is not in the
                    // current map.
                    SetEntries(rankingsForWrapper[wrapper]);
                });
        }

        public void Setup(SettingsContentModel settingsModel)
        {
            settings = settingsModel;
        }

        protected override void SetupPanel(FishRankingModel fishRankingModel)
        {
            data = fishRankingModel;
            GenerateWrappers();

            fisherySelection.Setup(fisheryPrefab, rankingsForWrapper.Keys, null, null, true);
            // The selection-change handler registered in Awake then loads the matching entries
            // into the record list.
            fisherySelection.SetSelection<FisheryInAlbumElement.Wrapper>(f => f.Fishery == fishRankingModel.CurrentFishery);
        }

        private void GenerateWrappers()
        {
            rankingsForWrapper.Clear();
            // Wrappers are added in this order: an all-fisheries entry, one entry per active
            // fishery, then the event-lure entry. Inactive fisheries get no entry.
            rankingsForWrapper.Add(new FisheryInAlbumElement.FakeFisheryWrapper(settings.AllFisheriesIcons, settings.AllFisheriesTitleId), data.RankingForAllFish);
            data.RankingsForFishery.Where(f => f.Fishery.IsActive).Select(f => new FisheryInAlbumElement.FisheryWrapper(f.Fishery)).ForEach(w =>
            {
                rankingsForWrapper.Add(w, data.GetRankingForFishery(w.Fishery.Id).Entries);
            });
            rankingsForWrapper.Add(new FisheryInAlbumElement.FakeFisheryWrapper(settings.EventLureIcon, settings.EventLureTitleId), data.RankingForSpecialFish);
        }

        private void SetEntries(IEnumerable<FishRankingEntryModel> ranking)
        {
            recordVirtualGroup.Clear();
            // The OnCreated hook is attached to each element, so forwarding is wired every time a
            // record's GameObject is created.
            recordVirtualGroup.AddWithSetupable(recordPrefab, ranking, delegate(FishRankingEntryModel model, VirtualElement element)
            {
                element.OnCreated.Add(delegate(VirtualElementGroup group, VirtualElement element1, GameObject go)
                {
                    go.GetComponent<FishRankThumbailElement>().showFullRank.Add(showFullRank.Invoke);
                });
            });
            // Called once, after the whole list has been rebuilt.
            recordVirtualGroup.NotifyElementListChanged();
        }
    }
}

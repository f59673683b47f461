/*
 * Clan search panel that wires a name field and three buttons to the public ordered delegates
 * search, advancedSearch and detailsClicked. It also rebuilds a virtual list of results. The
 * shared searchModel holds the current request. A basic search copies the typed name into it
 * before raising search, advanced search passes it on unchanged, and clearing resets its advanced
 * part and reapplies it to the toggle switch. Start shows an empty list and a fresh request, so
 * searchModel is set from then on.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Managers;
using Assets.Code.Model.Clans;
using Assets.Code.View.Elements.Mainscreen.Clans;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
    public class SearchClanPanel : MonoBehaviour
    {
        [SerializeField]
        private KeyboardInputInjector nameInput;
        [SerializeField]
        private ButtonInjector searchButton;
        [SerializeField]
        private Button advancedSearchButton;
        [SerializeField]
        private Button clearAdvancedSearchButton;
        [SerializeField]
        private VirtualElementGroup virtualGroup;
        [SerializeField]
        private ClanSearchElement clanElementPrefab;
        [SerializeField]
        private GameObject headerElementPrefab;
        [SerializeField]
        private ToggleStateSwitch advancedSearchStateSwitch;

        public OrderedDelegate<SearchClanRequestModel> search = new OrderedDelegate<SearchClanRequestModel>();
        public OrderedDelegate<SearchClanRequestModel> advancedSearch = new OrderedDelegate<SearchClanRequestModel>();
        public OrderedDelegate<ClanModel> detailsClicked = new OrderedDelegate<ClanModel>();

        private SearchClanRequestModel searchModel;

        void Awake()
        {
            searchButton.clicked += OnSearchButtonClicked;
            advancedSearchButton.clicked += b => advancedSearch.Invoke(searchModel);
            clearAdvancedSearchButton.clicked += OnClearAdvancedSearchButtonClicked;
        }

        void Start()
        {
            GetComponent<Widget>().RevalidateHierarchy();
            SetupSearchResult(new ClanModel[] { });
            SetupAdvancedSearch(new SearchClanRequestModel());
        }

        public void SetupSearchResult(System.Collections.Generic.IEnumerable<ClanModel> clans)
        {
            virtualGroup.elements.Clear();
            // The header is always added as the first virtual element, so an empty result still
            // shows it.
            virtualGroup.elements.Add(new VirtualElement(virtualGroup, headerElementPrefab));
            virtualGroup.AddWithSetupable<ClanSearchElement, ClanModel>(clanElementPrefab, clans, (m, e) =>
            {
                // The clicked hookup is registered as a creation callback that receives the game
                // object, so each created row forwards its clicks to detailsClicked.
                e.OnCreated.Add((group, _e, go) =>
                {
                    var element = go.GetComponent<ClanSearchElement>();
                    element.clicked += detailsClicked;
                });
            });
            // Called once, after the whole list has been rebuilt.
            virtualGroup.NotifyElementListChanged();
        }

        public void SetupAdvancedSearch(SearchClanRequestModel model)
        {
            searchModel = model;
            advancedSearchStateSwitch.Switch(model.AdvancedSearch);
        }

        private void OnSearchButtonClicked()
        {
            // Only Name is overwritten, so any other fields already in searchModel are sent along
            // with it.
            searchModel.Name = nameInput.Component.Text;
            search.Invoke(searchModel);
        }

        void OnClearAdvancedSearchButtonClicked(Button button)
        {
            searchModel.ResetAdvanced();
            SetupAdvancedSearch(searchModel);
        }

        public bool RemoveClan(long clanId)
        {
            // Removes only the first element whose data is a ClanModel with this id, then returns
            // at once instead of continuing the loop over the list it just changed. Returns false
            // when nothing matches.
            foreach (VirtualElement element in virtualGroup.elements)
            {
                if(element.Data is ClanModel && (element.Data as ClanModel).Id == clanId)
                {
                    virtualGroup.RemoveVirtualElement(element);
                    virtualGroup.NotifyElementListChanged();
                    return true;
                }
            }
            return false;
        }
    }
}

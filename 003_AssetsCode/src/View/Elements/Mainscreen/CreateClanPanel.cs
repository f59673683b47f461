/*
 * Keeps the founding form's create button in step with its fields: each text change and each call
 * to Setup, SetupCountry or SetupAvatar reruns UpdateCreateButton against the length limits from
 * the settings given to Setup. The country and avatar buttons only report the current choice; what
 * the panel shows changes only when SetupCountry or SetupAvatar is called. Until Setup has run, no
 * check happens, so the button keeps its prior state.
 */
using System.Linq;
using Assets.Code.Gui;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model;
using Assets.Code.Model.Clans;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Setting;
using Assets.Code.StateMachines.GameStateMachine;
using Assets.Code.View.Elements.Mainscreen.Clans;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
    /// <summary>
    /// The clan window's founding tab: name, description, avatar, country, type and trophy
    /// requirement. Create stays disabled until the texts fit the clan settings' lengths and an
    /// avatar and a country are chosen; clicking it only raises createClan with the field values.
    /// </summary>
    public class CreateClanPanel : MonoBehaviour, ISetupable<ClanSettingsContentModel>
    {
        public OrderedDelegate<CountryContentModel> chooseCountryClicked = new OrderedDelegate<CountryContentModel>();

        public OrderedDelegate<ClanAvatarContentModel> chooseAvatarClicked = new OrderedDelegate<ClanAvatarContentModel>();

        public OrderedDelegate<CreateClanModel> createClan = new OrderedDelegate<CreateClanModel>();

        [SerializeField]
        private KeyboardInputInjector nameInput;

        [SerializeField]
        private KeyboardInputInjector descriptionInput;

        [SerializeField]
        private ClanAvatarElementInjector avatarElement;

        [SerializeField]
        private ButtonInjector avatarButton;

        [SerializeField]
        private CountryElement country;

        [SerializeField]
        private ButtonInjector countryButton;

        [SerializeField]
        private ComboBox clanTypeComboBox;

        [SerializeField]
        private ComboBox trophiesRequiredComboBox;

        [SerializeField]
        private PriceButtonInjector createButton;

        /// <summary>
        /// Null until Setup; UpdateCreateButton returns early while it is null, so text typed
        /// before Setup is not cut.
        /// </summary>
        private ClanSettingsContentModel settings;

        /// <summary>
        /// Null until SetupCountry; while null, create stays disabled and the country button
        /// reports null.
        /// </summary>
        private CountryContentModel countryModel;

        private void Awake()
        {
            countryButton.clicked += () => chooseCountryClicked.Invoke(countryModel);
            // The avatar shown on the element is the one reported, and the one put into
            // CreateClanModel.
            avatarButton.clicked += () => chooseAvatarClicked.Invoke(avatarElement.Component.Model);
            createButton.clicked += OnCreateClicked;
            nameInput.Component.textChanged += UpdateCreateButton;
            descriptionInput.Component.textChanged += UpdateCreateButton;
        }

        public void Setup(ClanSettingsContentModel settings)
        {
            this.settings = settings;
            // Each threshold is both the item's value, read back with GetSelected<int>, and its
            // label.
            trophiesRequiredComboBox.Setup(settings.RequiredTrophiesThreshold.Select(v => new ComboBoxItem(v, v.ToString())));
            clanTypeComboBox.Setup(Helper.GetAllEnumValues<ClanType>().Select(c => new ComboBoxItem(c, c.GetTranslation())));
            // A clan founded with the choices untouched takes the first type and trophy requirement.
            if (clanTypeComboBox.SelectedIndex < 0) clanTypeComboBox.SelectFirst();
            if (trophiesRequiredComboBox.SelectedIndex < 0) trophiesRequiredComboBox.SelectFirst();
            // The create price shown is always the settings' default price.
            createButton.Setup(settings.CreatePrice.DefaultPrice);
            UpdateCreateButton();
        }

        public void SetupCountry(CountryContentModel country)
        {
            countryModel = country;
            this.country.Setup(country);
            UpdateCreateButton();
        }

        public void SetupAvatar(ClanAvatarContentModel avatar)
        {
            avatarElement.Component.Setup(avatar);
            UpdateCreateButton();
        }

        private void OnCreateClicked()
        {
            // Fields are read as they stand at click time; the texts go untrimmed.
            createClan.Invoke(new CreateClanModel
            {
                Name = nameInput.Component.Text,
                Description = descriptionInput.Component.Text,
                Avatar = avatarElement.Component.Model,
                Country = countryModel,
                ClanType = clanTypeComboBox.GetSelected<ClanType>(),
                RequiredTrophies = trophiesRequiredComboBox.GetSelected<int>()
            });
        }

        private void UpdateCreateButton()
        {
            if (settings == null) return;
            // Both checks run so that both texts get cut to their maximum.
            var nameFits = CheckLength(nameInput, settings.ClanNameLength);
            var descriptionFits = CheckLength(descriptionInput, settings.ClanDescriptionLength);
            // All four conditions must hold, e.g. a fitting name and description with no avatar
            // chosen leave create disabled.
            createButton.Component.SetEnabled(nameFits && descriptionFits && countryModel != null && avatarElement.Component.Model != null);
        }

        /// <summary>
        /// Over-long text is cut to Max and written back; text shorter than Min does not fit.
        /// </summary>
        private static bool CheckLength(KeyboardInputInjector input, MinMaxModel constraints)
        {
            // A null text counts as empty, so it fails any Min above zero.
            var text = input.Component.Text ?? string.Empty;
            if (text.Length > constraints.Max)
            {
                // With Min 3 and Max 20, a 25-character text is cut to its first 20 characters and
                // fits, while a 2-character text fails.
                text = text.Substring(0, (int)constraints.Max);
                input.Component.Text = text;
            }
            return text.Length >= constraints.Min;
        }
    }
}

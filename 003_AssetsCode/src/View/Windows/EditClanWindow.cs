/*
 * Runs a form for editing a clan's settings. Setup stores the clan and the settings limits, then
 * fills the avatar, description, trophy and clan-type combo boxes and country from the clan.
 * Picking a country or avatar is passed out through chooseCountryClicked or chooseAvatarClicked,
 * and the choice comes back through SetupCountry or SetupAvatar. The apply button is enabled or
 * disabled again whenever the description text changes or a country or avatar is set. Setup must
 * run before any of these updates, because they read the stored settings.
 */
using System;
using System.Linq;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Managers;
using Assets.Code.Model;
using Assets.Code.Model.Clans;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Setting;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements.Mainscreen;
using UnityEngine;
using Dallato;

namespace Assets.Code.View.Windows
{
    public class EditClanWindow : Window, ISetupable<EditClanWindow.Model>
    {
        public class Model
        {
            public ClanModel clanModel;
            public ClanSettingsContentModel settings;
        }

        /// <summary>
        /// Raised with a request built from the values currently shown in the form.
        /// </summary>
        public OrderedDelegate<EditClanRequestModel> apply = new OrderedDelegate<EditClanRequestModel>();

        /// <summary>
        /// Raised with the country shown now, so the handler can start its picker from the current
        /// choice.
        /// </summary>
        public OrderedDelegate<CountryContentModel> chooseCountryClicked = new OrderedDelegate<CountryContentModel>();

        public OrderedDelegate<ClanAvatarContentModel> chooseAvatarClicked = new OrderedDelegate<ClanAvatarContentModel>();

        [SerializeField]
        private ClanAvatarElementInjector avatarElement;

        [SerializeField]
        private ButtonInjector avatarButton;

        [SerializeField]
        private KeyboardInputInjector descriptionInput;

        [SerializeField]
        private ComboBox clanTypeComboBox;

        [SerializeField]
        private ComboBox trophiesRequiredComboBox;

        [SerializeField]
        private CountryElement country;

        [SerializeField]
        private ButtonInjector countryButton;

        [SerializeField]
        private ButtonInjector applyButton;

        private ClanModel clanModel;

        private ClanSettingsContentModel settings;

        protected override void Awake()
        {
            base.Awake();
            // The button handlers are wired once here and only read the current element models
            // when clicked, so they stay valid after Setup runs again.
            countryButton.clicked += () =>
            {
               chooseCountryClicked.Invoke(country.Model);
            };
            avatarButton.clicked += () =>
            {
                chooseAvatarClicked.Invoke(avatarElement.Component.Model);
            };
            applyButton.clicked += OnApplyButtonClicked;
            descriptionInput.Component.textChanged += UpdateApplyButton;
        }

        public void Setup(Model model)
        {
            clanModel = model.clanModel;
            settings = model.settings;
            avatarElement.Component.Setup(clanModel.Avatar);
            avatarElement.Component.SetupLeague(clanModel.League);
            descriptionInput.Component.Text = clanModel.Description;
            // Each allowed threshold becomes a combo item that stores the number as its value and
            // shows it as text, so GetSelected<int> can read it back.
            trophiesRequiredComboBox.Setup(model.settings.RequiredTrophiesThreshold.Select(v => new ComboBoxItem(v, v.ToString())));
            trophiesRequiredComboBox.Select(clanModel.RequiredTrophies);
            // Lists every ClanType value, labelled with its translation.
            clanTypeComboBox.Setup(Helper.GetAllEnumValues<ClanType>().Select(c => new ComboBoxItem(c, c.GetTranslation())));
            clanTypeComboBox.Select(clanModel.Type);
            country.Setup(clanModel.Country);
        }

        public void SetupCountry(CountryContentModel countryModel)
        {
            country.Setup(countryModel);
            UpdateApplyButton();
        }

        public void SetupAvatar(ClanAvatarContentModel avatarModel)
        {
            avatarElement.Component.Setup(avatarModel);
            UpdateApplyButton();
        }

        private void OnApplyButtonClicked()
        {
            apply.Invoke(new EditClanRequestModel
            {
                Avatar = avatarElement.Component.Model,
                Country = country.Model,
                Description = descriptionInput.Component.Text,
                RequiredTrophies = trophiesRequiredComboBox.GetSelected<int>(),
                Type = clanTypeComboBox.GetSelected<ClanType>()
            });
        }

        void UpdateApplyButton()
        {
            // The button is enabled only while the description length is within the
            // ClanDescriptionLength range.
            applyButton.Component.SetEnabled(CheckLength(descriptionInput, settings.ClanDescriptionLength));
        }
        
        /// <summary>
        /// Trims input that is too long down to Max characters, then reports whether the length
        /// reaches Min. For example, with Min 10 and Max 200, a 5-character text returns false, and
        /// a 250-character text is cut to its first 200 characters and returns true.
        /// </summary>
        static bool CheckLength(KeyboardInputInjector input, Assets.Code.Model.MinMaxModel constraints)
        {
            var text = input.Component.Text;
            if(text.Length > constraints.Max)
            {
                input.Component.Text = text.Substring(0, (int)constraints.Max);
            }
            return text.Length >= constraints.Min;
        }
    }
}

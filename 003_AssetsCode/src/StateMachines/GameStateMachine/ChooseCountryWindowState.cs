/*
 * Builds a country picker from the live content list, optionally with an "any country" entry
 * placed first, and marks the country given to Setup as current. The picked country becomes the
 * state's result, and the state then goes back to the previous one. The window's selection event
 * is subscribed only while the state is resumed.
 */
namespace Assets.Code.StateMachines.GameStateMachine
{
    using Assets.Code.Model.Content;
    using Assets.Code.View.Windows;
    using System.Collections.Generic;
    using global::Dallato;

    public class ChooseCountryWindowState : AdvancedWindowState<ChooseCountryWindowState, ChooseCountryWindow, bool, ChooseCountryWindow.Model>
    {
        /// <summary>
        /// Marked as current in every window model; set only by Setup and not changed by a later
        /// pick.
        /// </summary>
        private CountryContentModel choosenCountry;

        public ChooseCountryWindowState Setup(CountryContentModel country)
        {
            choosenCountry = country;
            SetResultAndRemain(country);
            return this;
        }

        protected override ChooseCountryWindow.Model ConvertStateModelToWindowModel(bool allowAnyCountry)
        {
            // A new list copies the live countries, so inserting AnyCountry leaves
            // LiveContent.AllCountries unchanged.
            var allCountries = new List<CountryContentModel>(LiveContent.AllCountries);

            if (allowAnyCountry)
            {
                // Index 0 puts the "any country" entry ahead of every real country.
                allCountries.Insert(0, CountryContentModel.AnyCountry);
            }

            var result = new ChooseCountryWindow.Model
            {
                allCountries = allCountries,
                currentCountry = choosenCountry
            };
            return result;
        }

        protected override void OnResumeState()
        {
            base.OnResumeState();
            // Subscribed on resume and removed on pause, so a paused state ignores picks and
            // repeated resumes do not stack handlers.
            window.countryChoosen += OnCountryChoosen;
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            window.countryChoosen -= OnCountryChoosen;
        }

        private void OnCountryChoosen(CountryContentModel country)
        {
            SetResult(country);
            GoBackToPreviousState();
        }
    }
}

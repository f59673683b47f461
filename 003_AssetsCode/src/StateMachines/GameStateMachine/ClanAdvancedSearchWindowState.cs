/*
 * Edits a clan search request in a window: Setup marks the passed request as advanced, keeps it,
 * and lets the window work on a clone. The claim button keeps the clone's edits, while the close
 * button restores the kept original. Listeners of closed receive whichever request is current when
 * the state closes. Choosing a country opens a picker that allows "any country" and feeds the pick
 * back to the window.
 */
namespace Assets.Code.StateMachines.GameStateMachine
{
    using System;
    using Assets.Code.Managers;
    using Assets.Code.Model.Clans;
    using Assets.Code.Model.Content;
    using Assets.Code.Model.Content.Setting;
    using Assets.Code.View.Windows;

    public class ClanAdvancedSearchWindowState : WindowState<ClanAdvancedSearchWindowState, ClanAdvancedSearchWindow, SearchClanRequestModel, ClanSettingsContentModel>
    {
        private SearchClanRequestModel originalModel;
        public event Action<SearchClanRequestModel> closed;

        public override ClanAdvancedSearchWindowState Setup(SearchClanRequestModel data1, ClanSettingsContentModel data2)
        {
            originalModel = data1;
            // Set on the original before cloning, so the flag stays on the caller's request even
            // if the edit is cancelled.
            data1.AdvancedSearch = true;

            // The window edits the clone, which lets a cancel fall back to originalModel.
            stateModel1 = data1.Clone();

            return base.Setup(stateModel1, data2);
        }

        protected override void CreateDispatcher()
        {
            base.CreateDispatcher();

            Dispatcher.RegisterEvent<CountryContentModel>(window.chooseCountry, country =>
            {
                // The true argument is the picker's bool model, read there as allowAnyCountry; the
                // picked country is passed to window.SetupCountry.
                ChangeState<ChooseCountryWindowState>().Setup(country).Setup(true).RegisterForResult<CountryContentModel>(window.SetupCountry);
            });
        }

        protected override void OnResumeState()
        {
            base.OnResumeState();
            window.onClaimButtonClicked += OnClaimButtonClicked;
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            window.onClaimButtonClicked -= OnClaimButtonClicked;
        }

        protected override void BeforeClose()
        {
            base.BeforeClose();
            if (closed != null)
            {
                closed(stateModel1);
            }
        }

        private void OnClaimButtonClicked()
        {
            GoBackToPreviousState();
        }

        protected override void OnCloseButtonClicked()
        {
            // Restored before the base close handling, so the request later reported by closed is
            // the original.
            stateModel1 = originalModel;
            base.OnCloseButtonClicked();
        }
    }
}

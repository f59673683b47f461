/*
 * One window model is kept for the state's lifetime and filled in a piece at a time. Each tab's
 * event asks its manager for data, and the callback stores the result in the matching field before
 * it calls SetupWindow. Because of this, rankings downloaded earlier stay in the model while
 * another tab loads. Each rebuild also refreshes the live settings and the Facebook connection
 * flag.
 */
using Assets.Code.Model;
using Assets.Code.Model.Clans;
using Assets.Code.Model.Content;
using Assets.Code.Model.Duels;
using Assets.Code.Model.Ranking;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    /// <summary>
    /// The rankings: duels, friends, clans and the biggest fish. Each tab asks for its ranking
    /// when it is shown and the window is rebuilt with what came back; a fish record opens that
    /// fish's full ranking and a clan its details.
    /// </summary>
    public class RankWindowState : AdvancedWindowState<RankWindowState, RankWindow, RankWindow.Model>
    {
        /// <summary>
        /// The same instance is returned on every conversion, so data stored by the callbacks
        /// survives later rebuilds.
        /// </summary>
        private readonly RankWindow.Model model = new RankWindow.Model();

        /// <summary>
        /// Only the settings and the Facebook flag are refreshed here, and the ranking fields keep
        /// what the callbacks stored.
        /// </summary>
        protected override RankWindow.Model ConvertStateModelToWindowModel()
        {
            model.Settings = LiveContent.Settings;
            model.IsConnectedToFB = Game.PlayerManager.IsConnectedWithFacebook;
            return model;
        }

        protected override void CreateDispatcher()
        {
            base.CreateDispatcher();
            Dispatcher.RegisterEvent<DuelRankDownloadModel>(window.duelRankingChanged, OnDuelRankingChanged);
            Dispatcher.RegisterEvent(window.onFriendsShown, () => Game.DuelsManager.GetFriendsRanking(friends =>
            {
                model.FriendsModel = friends;
                SetupWindow();
            }));
            Dispatcher.RegisterEvent(window.onClanRankingShown, () => Game.ClanManager.GetClanRanking(clans =>
            {
                model.ClanRankingModel = clans;
                SetupWindow();
            }));
            Dispatcher.RegisterEvent(window.onBiggestFishShown, () => Game.FishRankingManager.GetWorldRecords(fish =>
            {
                model.FishRankingModel = fish;
                SetupWindow();
            }));
            // The full ranking is opened by the fish's id, read from the entry's nested fish
            // model.
            Dispatcher.RegisterEvent<FishRankingEntryModel>(window.showFullRank, entry => ChangeState<FishDetailedRankWindowState>().Setup(entry.Fish.Fish.Id));
            Dispatcher.RegisterEvent<ClanModel>(window.clanClicked, clan => ChangeState<ClanDetailWindowState>().Setup(clan));
            // A successful connection rebuilds the window so the Facebook flag is read again, and
            // a failure changes nothing.
            Dispatcher.RegisterEvent(window.connectToFacebookClicked, () => Game.FacebookManager.ConnectWithFacebook(SetupWindow, DoNothing));
        }

        private void OnDuelRankingChanged(DuelRankDownloadModel mode)
        {
            var duelModel = model.DuelModel;
            // The duel model held so far is passed by reference, and the callback's ranking then
            // replaces it in the model.
            Game.DuelsManager.GetRanking(ref duelModel, mode, true, ranking =>
            {
                model.DuelModel = ranking;
                SetupWindow();
            });
        }
    }
}

/*
 * Drives the window for a single challenge. It takes a challenge status, fills the window with
 * that challenge's live content, status, ranking, record panel and shop bundle, and routes the
 * window's buttons to other states or to the challenges manager. ConvertStateModelToWindowModel
 * stores the status in currentChallengeStatus, and most other methods read that field, so it has
 * to be set before they run. While resumed, the state listens to ranking replies, status updates
 * and new messages, and OnPauseState detaches every handler and then pauses the challenges
 * manager.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Managers;
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.StateMachines.GameStateMachine.Gear;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class ChallengeWindowState : AdvancedWindowState<ChallengeWindowState, ChallengeWindow, ChallengeStatusModelPart, ChallengeWindow.Model>
    {
        /// <summary>
        /// Lure chosen by RetriveLure for the record panel. OnFishDetailsClicked opens the album on
        /// this value, so it stays null until a record panel has been set up.
        /// </summary>
        private LureModel lureModel;
        /// <summary>
        /// The status being shown. Nearly every method reads its Id or State.
        /// </summary>
        private ChallengeStatusModelPart currentChallengeStatus;

        protected override void OnResumeState()
        {
            base.OnResumeState();

            // Without live content no handler is attached, but the base resume has already run.
            if (!LiveContent.IsInitialized)
            {
                return;
            }

            Game.ChallengesManager.rankingReply += SetupRanking;
            Game.ChallengesManager.statusReceived += OnStatusReceived;

            window.fishDetailsClicked += OnFishDetailsClicked;
            window.claimButtonClicked += OnClaimButtonClicked;
            window.buyBundleClicked += OnBuyButtonClicked;
            window.facebookConnectButtonClicked += OnFacebookButtonClicked;
            window.rewardButtonClicked += OnRewardButtonClicked;
            window.rodClicked += OnRodClicked;
            // Despite its name, window.lureModel is an event. ShowLureInAlbum opens the lure that
            // the window passes in, whereas the fish details button opens the stored lureModel
            // field.
            window.lureModel += ShowLureInAlbum;

            Game.MessagesManager.newMessage += OnNewMessage;
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();

            Game.ChallengesManager.rankingReply -= SetupRanking;
            Game.ChallengesManager.statusReceived -= OnStatusReceived;

            window.fishDetailsClicked -= OnFishDetailsClicked;
            window.claimButtonClicked -= OnClaimButtonClicked;
            window.buyBundleClicked -= OnBuyButtonClicked;
            window.facebookConnectButtonClicked -= OnFacebookButtonClicked;
            window.rewardButtonClicked -= OnRewardButtonClicked;
            window.rodClicked -= OnRodClicked;
            window.lureModel -= ShowLureInAlbum;

            Game.MessagesManager.newMessage -= OnNewMessage;

            // The challenges manager is paused only after all handlers have been removed.
            Game.ChallengesManager.Pause();
        }

        /// <summary>
        /// The status is stored first, because GetContentModel, SetupRanking and RefreshWindow all
        /// read currentChallengeStatus. Rankings is indexed by the status Id, so it is expected to
        /// already hold an entry for that challenge.
        /// </summary>
        protected override ChallengeWindow.Model ConvertStateModelToWindowModel(ChallengeStatusModelPart stateModel)
        {
            currentChallengeStatus = stateModel;

            window.SetupContent(GetContentModel());

            SetupStatus(stateModel);
            SetupRanking(Game.ChallengesManager.Rankings[stateModel.Id]);

            // Asks the manager for a fresh status. Its callback then redraws from the stored
            // status and fetches the ranking.
            RefreshWindow();

            // The window-enter notification is sent on every conversion, so each time a model is
            // applied.
            SendWindowEnterNotification(currentChallengeStatus.Id);

            return new ChallengeWindow.Model
            {
                rankingModel = Game.ChallengesManager.Rankings[stateModel.Id],
                statusModel = stateModel,
                contentModel = GetContentModel()
            };
        }

        /// <summary>
        /// Once the window exists, status, ranking and shop bundle are drawn again from the stored
        /// status.
        /// </summary>
        protected override void OnWindowSetup()
        {
            base.OnWindowSetup();
            SetupStatus(currentChallengeStatus);
            SetupRanking(Game.ChallengesManager.Rankings[currentChallengeStatus.Id]);
            SetupShopBundle();
        }

        private void RefreshWindow()
        {
            window.SetupContent(GetContentModel());

            // The callback ignores the reply value x and works from currentChallengeStatus.
            Game.ChallengesManager.GetCurrentStatus(x =>
            {
                OnStatusInit(currentChallengeStatus);
            }, false);
        }

        /// <summary>
        /// For a participating status, this requests the ranking, and OnRankingInit redraws it when
        /// it arrives. In the meantime the status and the ranking already cached in Rankings are
        /// drawn straight away.
        /// </summary>
        private void OnStatusInit(ChallengeStatusModelPart status)
        {
            if (this == null)
            {
                return;
            }

            if (status.State != ChallengeStatusReplyPart.State.NOT_PARTICIPATING)
            {
                Game.ChallengesManager.GetCurrentRanking(x => { OnRankingInit(x, status); }, false, status.Id);
            }

            SetupStatus(status);
            SetupRanking(Game.ChallengesManager.Rankings[currentChallengeStatus.Id]);
        }

        /// <summary>
        /// Draws the received ranking. It then finds the given status in Statuses by == comparison,
        /// and shows the shop bundle only if that status is FINISHED. If no status matches, no
        /// bundle is set up.
        /// </summary>
        private void OnRankingInit(ChallengeRankingModel model, ChallengeStatusModelPart status)
        {
            if (this == null)
            {
                return;
            }

            SetupRanking(model);

            foreach (var stat in Game.ChallengesManager.Statuses.Values)
            {
                if (stat == status)
                {
                    if (stat.State == ChallengeStatusReplyPart.State.FINISHED)
                    {
                        SetupShopBundle();
                    }

                    break;
                }
            }
        }

        private void OnFacebookButtonClicked()
        {
            // Connection failure is ignored through an empty callback; only success refreshes the
            // rankings.
            Game.FacebookManager.ConnectWithFacebook(() => { OnFacebookConnected(); }, () => { });
        }

        private void OnRewardButtonClicked()
        {
            ChallengeStatusModelPart status = currentChallengeStatus;

            // Picks the first reward whose inclusive MinPlace..MaxPlace range holds the player's
            // place. For example, place 3 matches a 1–5 range but not 6–10. When nothing matches,
            // reward is null, and the full list is still passed on.
            var reward = Game.ChallengesManager.GetRewards(status.Id).FirstOrDefault(x => status.Place >= x.MinPlace && status.Place <= x.MaxPlace);

            ChangeState<RankingRewardWindowState>().Setup(Game.ChallengesManager.GetRewards(status.Id), reward);
        }

        private void OnRodClicked(RodModel rod, List<BasePerkModel> perks)
        {
            ChangeState<RodDetailsState>().Setup(new RodDetailsWindow.Model
            {
                Rod = rod,
                Perks = perks,
                IsWindowSimplified = false
            });
        }

        /// <summary>
        /// Hides the connect button on every entry of every ranking and notifies each profile of
        /// the change. It then calls SetupRanking for each status, which draws only the current
        /// challenge's ranking.
        /// </summary>
        private void OnFacebookConnected()
        {
            foreach (var model in Game.ChallengesManager.Rankings.Values)
            {
                model.Entries.ForEach(x =>
                {
                    x.SetupFacebookConnectButton(false);
                    x.PlayerProfileModel.NotifyChanged();
                });
            }

            foreach (var status in Game.ChallengesManager.Statuses.Values)
            {
                SetupRanking(Game.ChallengesManager.Rankings[status.Id]);
            }
        }

        private void OnFishDetailsClicked()
        {
            CardAlbumWindowState.OpenCardAlbum(lureModel);
        }

        private void OnClaimButtonClicked()
        {
            Game.ChallengesManager.SendClaimRewardRequest(currentChallengeStatus.Id);
        }

        /// <summary>
        /// Only the current challenge's ranking is drawn. Nothing is drawn while the current
        /// challenge is NOT_PARTICIPATING, and the record panel is skipped when the ranking has no
        /// challenge content.
        /// </summary>
        private void SetupRanking(ChallengeRankingModel model)
        {
            // A ranking is drawn only when the loop finds the status with the current Id and its
            // Rankings entry is the same object as model. A ranking passed in for another
            // challenge therefore finds no match.
            foreach (var status in Game.ChallengesManager.Statuses.Values)
            {
                if (status.Id == currentChallengeStatus.Id && Game.ChallengesManager.Rankings[status.Id] == model)
                {
                    if (currentChallengeStatus.State == ChallengeStatusReplyPart.State.NOT_PARTICIPATING)
                    {
                        break;
                    }

                    window.SetupRanking(model);
                    if (model.ChallengeContentModel == null)
                    {
                        break;
                    }

                    SetupRecordPanel(model.PlayerRecord, model.ChallengeContentModel);
                    break;
                }
            }
        }

        private void SetupRecordPanel(ChallengeRecordModel recordModel, ChallengeContentModel challengeContentModel)
        {
            lureModel = RetriveLure(recordModel, challengeContentModel);

            window.SetupRecordPanel(recordModel, challengeContentModel, lureModel);
        }

        /// <summary>
        /// There are three cases. A whole-fishery challenge uses the fishery's default lure. With
        /// no record, the lure of the challenge's fish is used. Otherwise it takes the lure of the
        /// fish in the player's record. In every case the lure is fetched from the player's
        /// backpack by Id.
        /// </summary>
        private LureModel RetriveLure(ChallengeRecordModel recordModel, ChallengeContentModel challengeContentModel)
        {
            if (challengeContentModel.IsWholeFisheryActive())
            {
                return Game.PlayerManager.Player.Backpack.GetLure(LiveContent.GetFishery(challengeContentModel.FisheryId).DefaultLure.Id);
            }

            if (recordModel == null)
            {
                return Game.PlayerManager.Player.Backpack.GetLure(LiveContent.GetFish(challengeContentModel.FishId).Lure.Id);
            }

            return Game.PlayerManager.Player.Backpack.GetLure(LiveContent.GetFish(recordModel.FishId).Lure.Id);
        }

        /// <summary>
        /// Every received status is passed on without its Id being compared to the current
        /// challenge's.
        /// </summary>
        private void OnStatusReceived(ChallengeStatusModelPart model)
        {
            SetupStatus(model);
        }

        private void SetupStatus(ChallengeStatusModelPart model)
        {
            // A NOT_PARTICIPATING status draws nothing and returns the player to the main screen.
            if (model.State == ChallengeStatusReplyPart.State.NOT_PARTICIPATING)
            {
                Game.GameStateMachine.BackToMainscreen(true);
                return;
            }

            window.SetupStatus(model);
        }

        private void SetupShopBundle()
        {
            // The bundle Id comes from the current challenge's live content.
            ShopBundleModel bundle = Game.OfferPackManager.GetChallengeBundle(GetContentModel().Bundle.Id);
            window.SetupShopBundle(bundle);
        }

        private void OnBuyButtonClicked()
        {
            Game.ChallengesManager.SendShopEnterNotification();
            // The predicate selects the shop item whose Id equals the challenge bundle's Id.
            // GetContentModel runs again for each item the predicate is tested on.
            ChangeState<ShopWindowState>().ShowItem(item => item.Id == GetContentModel().Bundle.Id);
        }

        /// <summary>
        /// Returns an empty ChallengeContentModel when the status Id is null, and otherwise the
        /// live-content challenge with that Id.
        /// </summary>
        private ChallengeContentModel GetContentModel()
        {
            var contentModel = new ChallengeContentModel();

            if (currentChallengeStatus.Id != null)
            {
                contentModel = LiveContent.GetChallenge(currentChallengeStatus.Id);
            }

            return contentModel;
        }

        private void ShowLureInAlbum(LureModel lure)
        {
            CardAlbumWindowState.OpenCardAlbum(lure);
        }

        private void OnNewMessage()
        {
            // Any waiting CHALLENGE_REWARD message sends the player to the main screen, whichever
            // challenge it belongs to.
            if (Game.MessagesManager.HasMessage(AsynchronousMessageType.CHALLENGE_REWARD))
            {
                Game.GameStateMachine.BackToMainscreen(true);
            }
        }

        private void SendWindowEnterNotification(string Id)
        {
            Game.ChallengesManager.SendWindowEnterNotification(Id);
        }
    }
}

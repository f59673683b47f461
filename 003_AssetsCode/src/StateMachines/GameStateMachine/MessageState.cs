/*
 * Routes one message by its runtime type. Every branch ends this state's turn in one of three
 * ways: a screen state is created with ChangeStateAndRemoveMeFromHistory and set up from the typed
 * message, or the reward manager shows and claims a reward and later calls GoBackToPreviousState,
 * or the state goes back at once. Nothing is kept between calls.
 */
using Assets.Code.Model;
using Assets.Code.Model.Championship;
using Assets.Code.Model.Content;
using Assets.Code.Model.Messages;
using Assets.Code.Model.Player;
using Assets.Code.Model.Reward;

namespace Assets.Code.StateMachines.GameStateMachine
{
    /// <summary>
    /// Shows one asynchronous message. A message with a screen of its own replaces this state with
    /// that screen, so closing the screen returns to whoever asked for the message (usually
    /// CheckForMessagesState, which then shows the next one). A message that only carries a
    /// reward is shown and claimed through the reward manager, and this state goes back after.
    /// A message with nothing to show is dropped.
    /// </summary>
    public class MessageState : GameState
    {
        public void ShowAsynchronousMessage(AsynchronousMessage message)
        {
            // The is-patterns are tested top to bottom and the first match wins, so a message
            // whose class derives from a type tested later is handled here by the earlier branch.
            if (message is LevelUpModel levelUp)
            {
                // The pattern variable hands the already-cast message to Setup; most screen
                // branches pass the whole message this way.
                ChangeStateAndRemoveMeFromHistory<LevelUpAnimationState>().Setup(levelUp);
            }
            else if (message is FisheryUnlockedMessage fisheryUnlocked)
            {
                ChangeStateAndRemoveMeFromHistory<FisheryUnlockedState>().Setup(fisheryUnlocked);
            }
            else if (message is ExtendedGearLevelUpMessage extendedGearLevelUp)
            {
                ChangeStateAndRemoveMeFromHistory<ExtendedGearLevelUpAnimationWindowState>().Setup(extendedGearLevelUp);
            }
            else if (message is ChampionshipReceivedRewardModel championshipReward)
            {
                ChangeStateAndRemoveMeFromHistory<ChampionshipGratificationState>().Setup(championshipReward);
            }
            else if (message is ChallengeReceivedRewardModel challengeReward)
            {
                // Challenge rewards open the reward state, which reads its reward from the
                // message's Reward.
                ChangeStateAndRemoveMeFromHistory<ChallengeRewardState>().Setup(challengeReward);
            }
            else if (message is ChampionshipPromotionMessageModel promotion)
            {
                ChangeStateAndRemoveMeFromHistory<ChampionshipPromotionWindowState>().Setup(promotion);
            }
            else if (message is ChangeNameMessage changeName)
            {
                ChangeStateAndRemoveMeFromHistory<SetPlayerNameState>().Setup(changeName);
            }
            else if (message is GiftCodeMessage giftCode)
            {
                ChangeStateAndRemoveMeFromHistory<GiftCodeRewardState>().Setup(giftCode);
            }
            else if (message is NeedRodoClaimMessage)
            {
                // The message carries no data of its own; the window gets a fixed false instead.
                ChangeStateAndRemoveMeFromHistory<RodoWindowState>().Setup(false);
            }
            else if (message is RemovedFromClanMessage removedFromClan)
            {
                // Only the clan's name reaches the window, not the whole message.
                ChangeStateAndRemoveMeFromHistory<ClanPlayerRemovedWindowState>().Setup(removedFromClan.ClanName);
            }
            else if (message is ClanDonationsFinishedMessage donationsFinished)
            {
                ChangeStateAndRemoveMeFromHistory<ClanDonationSummaryWindowState>().Setup(donationsFinished);
            }
            else if (message is ClanEventClaimRewardMessage clanEventRewards)
            {
                // Here and in the next branch only the reward list is passed on.
                ChangeStateAndRemoveMeFromHistory<ClanEventClaimRewardWindowState>().Setup(clanEventRewards.Rewards);
            }
            else if (message is ShortEventClaimRewardMessage shortEventRewards)
            {
                ChangeStateAndRemoveMeFromHistory<ShortEventClaimRewardWindowState>().Setup(shortEventRewards.Rewards);
            }
            else if (message is OfferPackArrivedMessage offerPackArrived)
            {
                ChangeStateAndRemoveMeFromHistory<OfferPackPopupState>().Setup(offerPackArrived.OfferPack);
            }
            else if (message is RateUsMessage)
            {
                // The reward comes from the live content settings; the message itself is only
                // tested for its type.
                ChangeStateAndRemoveMeFromHistory<RateUsWindowState>().Setup(LiveContent.GetReward(LiveContent.Settings.RateUsReward));
            }
            else if (message is NewContentMessage newContent)
            {
                ChangeStateAndRemoveMeFromHistory<NewContentWindowState>().Setup(newContent);
            }
            else if (message is LoginRefuseWindowMessage)
            {
                // No Setup call, since the refusal window takes no data from the message.
                ChangeStateAndRemoveMeFromHistory<AccountLoginRefuseWindowState>();
            }
            else if (message is TutorQuestMessage tutorQuest)
            {
                // Passes the tutor's large version and the message texts, with a fixed true.
                ChangeStateAndRemoveMeFromHistory<TutorWindowState>().Setup(tutorQuest.Model.Tutor.LargeVersion, tutorQuest.Texts, true);
            }
            else if (message is RewardMessageModel rewardMessage)
            {
                // GoBackToPreviousState is handed over as the callback instead of being called
                // here, so this state stays until the reward manager invokes it.
                Game.RewardManager.ShowAndClaim(rewardMessage.Reward, GoBackToPreviousState);
            }
            else if (message is PlayerChangesModel playerChanges)
            {
                // Player changes are claimed the same way, through their Reward.
                Game.RewardManager.ShowAndClaim(playerChanges.Reward, GoBackToPreviousState);
            }
            else
            {
                // Also reached by a null message, since null matches no is-pattern; nothing is
                // shown.
                GoBackToPreviousState();
            }
        }
    }
}

/*
 * Tracks the player's championship state from the profile data at start-up, from ranking replies
 * and from server pushes. The profile's championship info is applied first; after that, each
 * update of the championship lock model fetches a fresh ranking. Both the current and the tutorial
 * ranking replies are turned into a finished and an active ChampionshipModel that share the
 * player's fishery gear and backpack. Rewards and promotions pushed by the server are wrapped in
 * models and re-published through ordered delegates.
 */
using Assets.Code.Managers.LockFeature;
using Assets.Code.Managers.Network;
using Assets.Code.Model.Championship;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Messages;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;
using Dallato;
using System.Collections.Generic;

namespace Assets.Code.Managers
{
	public class ChampionshipManager : AbstractRequestGameManager
	{
		private LockFeatureModel lockModel;

		public OrderedDelegate<ChampionshipReceivedRewardModel> championshipRewardReceived = new OrderedDelegate<ChampionshipReceivedRewardModel>();

		public OrderedDelegate<ChampionshipPromotionMessageModel> championshipPromotion = new OrderedDelegate<ChampionshipPromotionMessageModel>();

		/// <summary>
		/// Created once and updated in place by info messages and score pushes, so references to it
		/// stay valid.
		/// </summary>
		public ChampionshipProgressModel ChampionshipProgress
		{
			get;
		} = new ChampionshipProgressModel();


		public float CurrentChampionshipFinishTimestamp => ChampionshipProgress.CurrentChampionshipFinishTimestamp;

		public bool ShowChampionshipNotification
		{
			get; private set;
		}

		public ChampionshipModel CurrentChampionship
		{
			get; private set;
		}

		public List<string> CurrentFishes
		{
			get; private set;
		} = new List<string>();


		public override void OnGameStarted()
		{
			base.OnGameStarted();
			ResponseListener<ChampionshipRewardMessage>.ResponseAfterPlayerInit(delegate(ChampionshipRewardMessage message)
			{
				championshipRewardReceived.Invoke(new ChampionshipReceivedRewardModel(message, Game.RewardManager.Create(message.reward)));
			}, Game.PlayerManager, Game.ConnectionManager);
			// Score pushes go straight into the progress model, with no re-published event.
			ResponseListener<ChampionshipScoreUpdatedMessage>.ResponseAfterPlayerInit(ChampionshipProgress.Update, Game.PlayerManager, Game.ConnectionManager);
			ResponseListener<ChampionshipPromotionMessage>.ResponseAfterPlayerInit(delegate(ChampionshipPromotionMessage msg)
			{
				championshipPromotion.Invoke(new ChampionshipPromotionMessageModel(msg));
			}, Game.PlayerManager, Game.ConnectionManager);
			// InitData runs when the player's profile data arrives, which also sets up the lock
			// hook.
			Game.PlayerManager.initData += InitData;
		}

		private void InitData(MyProfileReply obj)
		{
			OnChampionshipInfo(obj.CurrentChampionshipInfo);
			lockModel = Game.LockFeatureManager.GetLockModel(global::Assets.Code.Enums.LockFeatureType.CHAMPIONSHIP);
			// Fetches with a null callback; GetChampionshipRanking then still stores
			// CurrentChampionship and the info but notifies no one.
			lockModel.update += delegate
			{
				GetCurrentChampionshipRanking(null);
			};
		}

		public void GetCurrentChampionshipRanking(System.Action<ChampionshipModel, ChampionshipModel, float, float> onOk)
		{
			GetChampionshipRanking(new ChampionshipRankingRequest(), onOk);
		}

		/// <summary>
		/// The tutorial's championship: asked with its own request, answered like the current one.
		/// </summary>
		public void GetFTUEChampionship(System.Action<ChampionshipModel, ChampionshipModel, float, float> onOk)
		{
			GetChampionshipRanking(new TutorialChampionshipRankingRequest(), onOk);
		}

		private void GetChampionshipRanking<TRequest>(TRequest request, System.Action<ChampionshipModel, ChampionshipModel, float, float> onOk) where TRequest : class, ProtoBuf.IExtensible
		{
			SendGeneralRequest<TRequest, ChampionshipRankingReply>(request, delegate(ChampionshipRankingReply championshipRankingReply)
			{
				OnGeneralReply<ChampionshipRankingReply>();
				IExtendedGearModel extendedGearModel = Game.FisheryManager.CurrentFisheryModel.ExtendedGearModel;
				BackpackModel backpack = Game.PlayerManager.Player.Backpack;
				// A best rod is looked up only when the fishery's rods are fully unlocked;
				// otherwise both models get null.
				RodModel bestRod = extendedGearModel.RodsFullyUnlocked ? backpack.GetBestRod(extendedGearModel.Id) : null;
				ChampionshipModel arg = ChampionshipModel.Create(Game.PlayerManager.Player.Profile, championshipRankingReply.previous, global::Assets.Code.Enums.ChampionshipStatus.FINISHED, Game.FisheryManager.VisibleFish, extendedGearModel.Perks, backpack, bestRod);
				ChampionshipModel arg2 = ChampionshipModel.Create(Game.PlayerManager.Player.Profile, championshipRankingReply.current, global::Assets.Code.Enums.ChampionshipStatus.ACTIVE, Game.FisheryManager.VisibleFish, extendedGearModel.Perks, backpack, bestRod);
				// The info is applied before CurrentChampionship is set and before the callback,
				// so the finish timestamp passed along is already refreshed.
				float nextTimestamp = OnChampionshipInfo(championshipRankingReply.info);
				CurrentChampionship = arg2;
				onOk?.Invoke(arg, arg2, ChampionshipProgress.CurrentChampionshipFinishTimestamp, nextTimestamp);
			});
		}

		private float OnChampionshipInfo(CurrentChampionshipInfo msg)
		{
			// -1 means no next championship time was sent; otherwise the relative time is moved
			// onto the timer's clock, so 60 at TimeFromStart 200 gives 260.
			float result = ((!msg.timeToNextSpecified) ? (-1f) : ((float)msg.timeToNext + Timer.TimeFromStart));
			ChampionshipProgress.Update(msg);
			ShowChampionshipNotification = msg.showNotification;
			CurrentFishes = msg.fishes;
			return result;
		}
	}
}

/*
 * Keeps the client-side state of one short event by combining its static content model with server
 * proto snapshots. The constructor stores the content, takes the ids and runs Update once. Each
 * later Update refreshes times, thresholds, ranking rewards and target group progress, then calls
 * SignalUpdate and raises statusChanged when the status differs from the previous snapshot. Most
 * display values, such as title, description, icons and ranking flags, are read on demand through
 * CurrentBacket (the content basket matching the last proto's basket id) or through
 * CurrentTargetsGroup. ProgressChange is a separate flag, set by the Notify methods and reset by
 * ClearProgressChange.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Content.ShortEvents;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Assets.Code.Model.Player
{
	public class ShortEventModel:BaseUpdatableModel
	{
        /// <summary>
        /// Raised from Update only when the status changes between two snapshots, never for the
        /// first snapshot taken in the constructor.
        /// </summary>
        public event Action statusChanged;
        public string InstanceId { get; private set; }

		public InGameEventType EventType {
			get { return contentModel.Type; }
		}

		public string EventId { get; private set; }
		public string Title { get { return contentModel.Title; } }
        public string Description { get { return CurrentTargetsGroup.Description; } }

		public int Difficulty 
		{ 
			get { return contentModel.Difficulty; } 
		}

		public AssetBundleEntryModel Icon { get { return CurrentTargetsGroup.Icon; } }

		public AssetBundleEntryModel Thumbail { get { return CurrentTargetsGroup.Thumbail; } }

		public int MyPlace { get; private set; }
		public int Progress { get; private set; }
		public EventStatus Status { get; private set; }
		public TimeModel EndTime { get; private set; }
		public TimeModel StartTime { get; private set; }

		Content.ShortEvents.EventContentModel contentModel;
		private string basketId;
		/// <summary>
		/// Null until the first Update finishes, which keeps that first snapshot from counting as a
		/// status change.
		/// </summary>
		private EventStatus? lastStatus = null;

		/// <summary>
		/// Searched in the content baskets by basketId on every read; yields null if no basket has
		/// that id.
		/// </summary>
		public Content.ShortEvents.ShortEventBasket CurrentBacket
		{
			get{
				return contentModel.Baskets.Find(
					(Content.ShortEvents.ShortEventBasket b)  => { 
						return b.Id == basketId; 
					}
				);
			}
		}

		public List<ShortEventThreshold> Thresholds { get; private set; }
		public List<ShortEventThresholdBarPosition> ThreesholdsOnBarPosition { get; private set; }
		public List<ShortEventRankingRewardModel> RankingRewards { get; private set; }
		public List<ShortEventRankingRewardModel> ClanRankingRewards { get; private set; }
		public List<ShortEventTargetsGroupModel> TargetsGroups { get; private set; }

		public enum EventStatus{
			Active  = 1,
			Finished  = 2,
			Approaching = 3
		}

		public ShortEventModel(Content.ShortEvents.EventContentModel contentModel, Proto.SingleEventInfo proto)
		{
			this.contentModel = contentModel;

			this.InstanceId = proto.id.instanceId;
			this.EventId = proto.id.eventId;

			// Set before Update so the progress flag starts empty; Update itself never changes it.
			ProgressChange = ShortEventProgressChange.None;


			Update(proto);

		}

		public void Update (Proto.SingleEventInfo proto)
		{

			// Computed first because the target group models built below receive this StartTime.
			StartTime = TimeModel.FromSecondsFromNow (proto.timeToStart);


			// Group and threshold models are rebuilt only when UpdateValue returns true for the
			// proto's basket id, so a snapshot with the same basket keeps the existing models and
			// only refreshes their progress.
			if(UpdateValue(ref basketId, proto.basketId)){

				TargetsGroups = CurrentBacket.TargetsGroups.ConvertAll(
					(Content.ShortEvents.ShortEventTargetsGroup g) => 
					{
						return new ShortEventTargetsGroupModel(StartTime, g );
					}
				);

				Thresholds = CurrentBacket.Thresholds.ConvertAll(
					(Content.ShortEvents.ShortEventThresholdContentModel t) => 
					{
						return new ShortEventThreshold(t);
					}
				);

			}

			if (proto.achievedThresholdSpecified) 
			{
				// Skipped when the proto has no achieved threshold. Thresholds up to and including
				// the achieved one are updated as unlocked, and every one after it as locked: with
				// A, B, C and achieved B, A and B get true and C gets false. If no id matches, all
				// are updated as unlocked.
				var unlocked = true;

				for (int i = 0; i < Thresholds.Count; i++) 
				{
					Thresholds[i].Update(unlocked);
					unlocked = Thresholds[i].Id == proto.achievedThreshold ? false : unlocked;
				}
			}


			MyPlace = proto.myPlace;
			Progress = proto.progress;
			Status = proto.status;
			EndTime = TimeModel.FromSecondsFromNow (proto.timeToEnd);


			// Ranking reward models are rebuilt from content on every Update, then given the
			// server's reward ranges by matching ids; without a ranking both lists become empty
			// rather than null.
			if (CurrentBacket.Ranking != null) {
				RankingRewards = CurrentBacket.Ranking.Rewards.ConvertAll(
					(Content.ShortEvents.ShortEventRankingRewardContentModel r) => 
					{
						return new ShortEventRankingRewardModel(r);
					}
				);
				ClanRankingRewards = CurrentBacket.Ranking.ClanRewards.ConvertAll(
					(Content.ShortEvents.ShortEventRankingRewardContentModel r) => 
					{
						return new ShortEventRankingRewardModel(r);
					}
				);

				proto.rankRewardRanges.ForEach(
					(EventRankRewardRange r) => 
					{
                        RankingRewards.Find((ShortEventRankingRewardModel rew) => rew.Id == r.id)
							.Update(r); 

					}
				);

				proto.rankClanRewardRanges.ForEach(
					(EventRankRewardRange r) => 
					{
                        ClanRankingRewards.Find((ShortEventRankingRewardModel rew)  => rew.Id == r.id)
							.Update(r); 

					}
				);


			} else {
				RankingRewards = new List<ShortEventRankingRewardModel>();
				ClanRankingRewards = new List<ShortEventRankingRewardModel>();
			}


			// Each group progress entry is applied to the group with the same id.
			proto.targetsGroupProgress.ForEach(
				(EventTargetsGroupProgress t) => 
				{

                    TargetsGroups.Find((ShortEventTargetsGroupModel tg) => tg.Id == t.groupId).Update(t);
				}
			);

            // Only the first locked group is marked NEXT_UNLOCKED; later locked groups keep their
            // status.
            var targetsGroupToUnlock = TargetsGroups.Where(t => t.isLocked()).FirstOrDefault();

            if (targetsGroupToUnlock != null)
            {
                targetsGroupToUnlock.Status = ShortEventTargetsGroupModel.EventTargetGroupsStatus.NEXT_UNLOCKED;
            }

			// Rebuilt on every Update from each threshold's bar position and goal.
			ThreesholdsOnBarPosition = Thresholds.ConvertAll (

				(ShortEventThreshold t) => new ShortEventThresholdBarPosition (t.PositionOnBar, t.Goal)
			);

			SignalUpdate ();

	        // SignalUpdate runs first, so statusChanged handlers see the already refreshed values.
	        if (lastStatus.HasValue && lastStatus != Status)
	        {
	            if (statusChanged != null)
	                statusChanged();
	        }

	        lastStatus = Status;
		}

		/// <summary>
		/// Counts unlocked groups plus one, capped at the group count: with 5 groups and 2 locked,
		/// 5 - 2 + 1 = 4; with none locked, 6 is capped to 5.
		/// </summary>
		public int DayNumer {
			get
			{
                return Math.Min(TargetsGroups.Count - TargetsGroups.Count(t => t.isLocked()) + 1, TargetsGroups.Count);
			}
		}

		public bool ShowRanking
		{
			get
			{
				return CurrentBacket.ShowRanking;
			}
		}

		public bool ShowRankingInClan
		{
			get
			{
				return CurrentBacket.ShowRankingInClan;
			}
		}

		public bool ShowClanRanking
		{
			get
			{
				return CurrentBacket.ShowClanRanking;
			}
		}

		public bool ShowAnyRanking
		{
			get
			{
				return CurrentBacket.ShowAnyRanking;
			}
		}

		public bool IsRankingEmpty { get { return !CurrentBacket.HasRanking;} }
		public int RankingCount { get { return CurrentBacket.RankingCount; } }

		public bool HasRankingRewards { 
			get
			{
				return CurrentBacket.HasRanking && CurrentBacket.Ranking.Rewards != null && CurrentBacket.Ranking.Rewards.Count > 0 ;
			}
		}
		public bool HasClanRankingRewards { 
			get
			{
				return CurrentBacket.HasRanking && CurrentBacket.Ranking.ClanRewards != null &&  CurrentBacket.Ranking.ClanRewards.Count > 0 ;
			}
		}

		public int ShowPriority
		{
			get
			{
				return this.contentModel.ShowPriority;
			}
		}

		public ShortEventProgressChange ProgressChange { get; private set; }
		public ShortEventThreshold LastChangedThreshold { get; private set; }

		/// <summary>
		/// Only moves from None to PointsGain, so a pending ThreesholdGain is not replaced by a
		/// later points change.
		/// </summary>
		public void NotifyPointsChanged()
		{
			if(ProgressChange == ShortEventProgressChange.None)
				ProgressChange = ShortEventProgressChange.PointsGain;

		}


		/// <summary>
		/// Always overrides the current flag; LastChangedThreshold becomes null when no threshold
		/// has the given id.
		/// </summary>
		public void NotifyThresholdChanged(string tresholdId)
		{
			ProgressChange = ShortEventProgressChange.ThreesholdGain;
			LastChangedThreshold = Thresholds.Find( (ShortEventThreshold t) => t.Id == tresholdId );

		}

		public void ClearProgressChange()
		{
			ProgressChange = ShortEventProgressChange.None;
		}

		public bool HasRanking{
			get{
				return CurrentBacket.HasRanking;
			}
		}

		public bool HasReward{
			get{
				return CurrentBacket.HasRanking && CurrentBacket.Ranking.Rewards != null && CurrentBacket.Ranking.Rewards.Count > 0;
			}
		}
		 
		/// <summary>
		/// Description, Icon and Thumbail come from this group. The first group is taken
		/// unconditionally; a later COMPLETED or PAST group replaces it, and a later STARTED group
		/// replaces it and ends the scan. [PAST, COMPLETED, STARTED, locked] yields the STARTED
		/// group; [PAST, COMPLETED, locked] yields COMPLETED. An empty list yields null.
		/// </summary>
		private ShortEventTargetsGroupModel CurrentTargetsGroup{
			get{

				float deltaTime = Timer.TimeFromStart;

				ShortEventTargetsGroupModel currentTarget = null;
				foreach (var group in TargetsGroups) {
					if(	currentTarget == null || group.Status == ShortEventTargetsGroupModel.EventTargetGroupsStatus.COMPLETED || group.Status == ShortEventTargetsGroupModel.EventTargetGroupsStatus.PAST)
						currentTarget = group;
					else if( group.Status == ShortEventTargetsGroupModel.EventTargetGroupsStatus.STARTED)
					{
						currentTarget = group;
                        break;
					}
				}

				return currentTarget;



			}
		}
	}
}

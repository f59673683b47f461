/*
 * Models a clan and its chest for the UI. ClanModel holds the clan's fields, members,
 * applications, chest and wall, and is refreshed from several proto replies; overloads without a
 * content argument use LiveContent.Current. Member lists must be populated before the chest is
 * updated, because chest contributions are matched to members by profile id. ClanChestModel turns
 * the crowns in the chest into a level index against the content's ascending RequiredHooks
 * thresholds. Timers on Timer re-enable donation requests and signal when the earliest application
 * expires; each new schedule first cancels the previous task.
 */
namespace Assets.Code.Model.Clans
{
	using System;
	using System.Linq;
	using UnityEngine;
	using Model.Content.Setting;
	using Proto;
	using Utils;
	using Assets.Code.Model.Content;
	using System.Collections.Generic;
	using Assets.Code.Model.Player;
	using Assets.Code.Model.Content.Clans;
	using ClanChestStatus = Assets.Code.Model.ClanChestStatus;
	using ClanType = Assets.Code.Model.ClanType;

	public class ClanChestModel : BaseUpdatableModel
	{
		public string Id { get; private set; }
		public int CrownsInChest { get; private set; } 
		public int TotalCrowns { get; private set; } 
		public List<ClanMemberBoosterModel> Members { get { return members; } }
		public ClanChestStatus Status { get; private set; }
		public TimeModel EndTime { get; private set; }
		public TimeModel NextTime { get; private set; }
		private List<ClanMemberBoosterModel> members = new List<ClanMemberBoosterModel>();
		private List<ClanChestSettingsContentModel> chests;
		private BackpackModel backpackModel;

		public bool IsEnabled { get; private set; }
		public bool CanParticipate { get; private set; }

		/// <summary>
		/// One-based level shown to the player, e.g. currentLevelIndex 1 gives level 2.
		/// </summary>
		public int Level
		{
			get
			{
				return currentLevelIndex + 1;				
			}
		}

		public int LevelCount
		{
			get
			{
				return this.chests.Count;
			}
		}

		/// <summary>
		/// Crowns needed within the current level alone: with thresholds [10, 25, 45] and index 1
		/// this is 25 - 10 = 15.
		/// </summary>
		public int CurrentLevelRequiredCrowns
		{
			get
			{
				return currentLevelIndex == 0 ? this.chests[currentLevelIndex].RequiredHooks
					: this.chests[currentLevelIndex].RequiredHooks - this.chests[currentLevelIndex - 1].RequiredHooks;
			}
		}
		/// <summary>
		/// Crowns gained within the current level: with 18 crowns and index 1 this is 18 - 10 = 8,
		/// so progress reads 8 of 15.
		/// </summary>
		public int CurrentLevelCrowns
		{
			get
			{
				return currentLevelIndex == 0 ? CrownsInChest : CrownsInChest - chests[currentLevelIndex - 1].RequiredHooks;
			}
		}
		public BoosterModel Booster
		{
			get
			{
				// The index is clamped to the chest list, so the booster lookup stays in range
				// whatever currentLevelIndex holds.
				return backpackModel.GetBooster(chests[Mathf.Clamp(currentLevelIndex, 0, chests.Count - 1)].Booster.Id);
			}
		}
		public AssetBundleEntryModel Icon
		{
			get
			{
				// Uses the previous level's chest, floored at 0: index 2 reads chests[1], while
				// indexes 0 and 1 both read chests[0].
				return chests[Math.Max(0, currentLevelIndex - 1)].Icon;
			}
		}

		/// <summary>
		/// Zero until the first Update, so the level getters read the first chest before any server
		/// data arrives.
		/// </summary>
		int currentLevelIndex;

		public ClanChestModel(List<ClanChestSettingsContentModel> chests, BackpackModel backpackModel)
		{
			this.chests = chests;
			// The chest counts as disabled until the first Update sets real data.
			IsEnabled = false;
			this.backpackModel = backpackModel;
		}

		public void Update(List<ClanMemberModel> members, ClanChestInfo info)
		{
			this.Id = info.chestId;
			this.CrownsInChest = info.crownsInChest;
			this.TotalCrowns = info.totalCrowns;
			this.Status = (ClanChestStatus)info.status;
			this.EndTime = TimeModel.FromSecondsFromNow(info.timeToEnd);
			this.NextTime = TimeModel.FromSecondsFromNow(info.timeToNext);
			// Each contribution is matched to a clan member by profile id; with no matching
			// member, Find yields null and the booster model holds a null Member.
			this.members = info.members.Select(m => new ClanMemberBoosterModel(members.Find(_m => _m.Profile.Id == m.id), m.crowns)).ToList();
			this.IsEnabled = true;
			this.CanParticipate = info.canParticipate;
			// Index of the level being worked on: with thresholds [10, 25, 45], 18 crowns gives 0
			// + 1 = 1, 5 crowns gives -1 + 1 = 0, and 50 crowns gives 3, capped to 2.
			this.currentLevelIndex = Math.Min(this.chests.FindLastIndex(c => c.RequiredHooks <= CrownsInChest) + 1, this.chests.Count - 1);
			SignalUpdate();
		}

		public void NotifyDisabled()
		{
			// Only the flag changes; unlike Update, no SignalUpdate follows.
			IsEnabled = false;
		}
	}

	public class ClanApplicationModel
	{
		public int Id { get; private set; }
		public string Message { get; private set; }
		public PlayerProfileModel Player { get; private set; }
		public TimeModel ExpireTime { get; private set; }

		public ClanApplicationModel(ClanApplicationInfo info)
			: this(info, LiveContent.Current)
		{
		}

		public ClanApplicationModel(ClanApplicationInfo info, ContentModel content)
		{
			Id = info.id;
			Message = info.message;
			Player = new PlayerProfileModel(info.playerInfo);
			// Expiry is derived from the info's lifeTime in seconds via
			// TimeModel.FromSecondsFromNowPast.
			ExpireTime = TimeModel.FromSecondsFromNowPast(info.lifeTime);
		}
	}

	public class ClanModel : BaseUpdatableModel
	{
		public long Id { get; private set; }
		public string Name { get; private set; }
		public int MembersCount { get; private set; }
		public int MembersLimit { get; private set; }
		public int Thropies { get; private set; }
		public int RequiredThropies { get; private set; }
		public ClanType Type { get; private set; }
		public int DonationsByWeek { get; private set; }
		public List<ClanMemberModel> Members { get { return members; } }
		public ClanChestModel Chest { get { return chest; } }
		public ClanWallModel Wall { get; private set; }
		public ClanAvatarContentModel Avatar { get; private set; }
		public CountryContentModel Country { get; private set; }
		public string Description { get; private set; }
		public List<ClanApplicationModel> Applications { get { return applications; } }
		private List<ClanMemberModel> members = new List<ClanMemberModel>();
		private List<ClanApplicationModel> applications = new List<ClanApplicationModel>();
		private ClanChestModel chest;
		/// <summary>
		/// Local player's profile; Me looks it up among Members and returns null when that player
		/// is not listed.
		/// </summary>
		private PlayerProfileModel me;
		public ClanMemberModel Me
		{
			get
			{
				return Members.FirstOrDefault(m => m.Profile.Id == me.Id);
			}
		}
		private int nextApplicationExpireTimerId;
		public bool ApplicationSend { get; private set; }
		/// <summary>
		/// Starts true so a donation can be requested until a server reply says otherwise.
		/// </summary>
		private bool canRequestDonation = true;
		public bool CanRequestDontation { get { return canRequestDonation; } }

		private int nextDonationTimerId;
		/// <summary>
		/// Raw wait in seconds from the last reply; it is stored as received and not counted down.
		/// </summary>
		private int timeToNextDonation;
		public int TimeToNextDonation
		{
			get
			{
				return timeToNextDonation;
			}
		}
		public ClanSettingsContentModel Settings { get; private set; }
		private BackpackModel backpackModel;

		public ClanModel(PlayerProfileModel myProfile, ContentModel content, BackpackModel backpackModel)
		{
			me = myProfile;
			this.chest = new ClanChestModel(content.ClanSettings.Chests, backpackModel);
			this.backpackModel = backpackModel;
		}

		public ClanModel(ClanInfo info, ContentModel content, PlayerProfileModel myProfile, BackpackModel backpackModel)
			: this(myProfile, content, backpackModel)
		{
			Update(info, content);
		}

		/// <summary>
		/// The chained constructor applies overallInfo, then Update(DetailedClanInfo) applies it
		/// again along with members, weekly donations and required trophies.
		/// </summary>
		public ClanModel(DetailedClanInfo info, ContentModel content, PlayerProfileModel myProfile, BackpackModel backpack)
			: this(info.overallInfo, content, myProfile, backpack)
		{
			Update(info, content);
		}

		public ClanModel(PlayerProfileModel myProfile, BackpackModel backpackModel)
			: this(myProfile, LiveContent.Current, backpackModel)
		{
		}

		public ClanModel(ClanInfo info, PlayerProfileModel myProfile, BackpackModel backpackModel)
			: this(info, LiveContent.Current, myProfile, backpackModel)
		{
		}

		public ClanBoardModel Board { get; } = new ClanBoardModel();
		public int PrestigePoints { get; private set; }
		/// <summary>
		/// Recomputed from PrestigePoints on every access rather than stored.
		/// </summary>
		public ClanLeagueContentModel League { get { return LiveContent.GetLeagueForPrestigePoints(PrestigePoints); } }
		public int Trophies { get { return Thropies; } }
		public int RequiredTrophies { get { return RequiredThropies; } }
		public bool CanRequestDonation { get { return canRequestDonation; } }

		public void Update(ClanInfo info)
		{
			Update(info, LiveContent.Current);
		}

		public void Update(DetailedClanInfo info)
		{
			Update(info, LiveContent.Current);
		}

		public void Update(GetMyClanInfoReply reply)
		{
			Update(reply, LiveContent.Current);
		}

		public void Update(GetClanApplicationsReply reply)
		{
			Update(reply, LiveContent.Current);
		}

		public void Update(ClanBoardReply reply)
		{
			Board.Update(reply);
		}

		public void OnApplicationsConsider(int id, List<ClanApplicationInfo> info)
		{
			OnApplicationsConsidern(id, info, LiveContent.Current);
		}

		/// <summary>The player has applied to this clan.</summary>
		public void NotifyApplicationsSend()
		{
			ApplicationSend = true;
			SignalUpdate();
		}

		public bool CanChatBeSend()
		{
			return Wall != null && Wall.CanChatBeSend;
		}

		public void AddApplication(ClanApplicationModel model)
		{
			applications.Add(model);
			NotifyChanged();
		}

        public void Update(ClanChestInfo clanChestInfo)
        {
            // Contributions resolve against the current Members, so members should be loaded
            // first.
            chest.Update(Members, clanChestInfo);
        }

		public void Update(GetMyClanInfoReply reply, ContentModel content)
		{
			Update(reply.info, content);
			// The donation timer is only touched when the reply marks the field as specified.
			if (reply.timeToNextLureRequestSpecified)
			{
				UpdateNextDonationRequest(reply.timeToNextLureRequest);
			}

			if (reply.chest != null)
			{
				chest.Update(Members, reply.chest);
			}
			else
			{
				// A reply without chest data disables the chest model rather than clearing its
				// last values.
				chest.NotifyDisabled();
			}
		}

		public void Update(DetailedClanInfo info, ContentModel content)
		{
			// The overall info, members, donations and trophy requirement are applied between Lock
			// and Unlock as one sequence.
			Lock();
			Update(info.overallInfo, content);
			UpdateMembers(info.members, info.membersLastActivityInfo, content);
			DonationsByWeek = info.donationsByWeek;
			RequiredThropies = info.requiredTrophies;
			Unlock();
		}

		public void Update(GetClanApplicationsReply reply, ContentModel content)
		{
			Lock();

			// Clan info is optional in this reply; the applications list is replaced either way.
			if (reply.info != null)
			{
				Update(reply.info, content);
			}

			Update(reply.applications, content);

			Unlock();
		}


		public void Update(DonateRequestInfo donateRequestInfo)
		{
			UpdateNextDonationRequest(donateRequestInfo.timeToNext);
		}

		public override void Register(Action listener)
		{
			base.Register(listener);
		}

		private void UpdateNextDonationRequest(int time)
		{
			// The old task is cancelled first so only one re-enable timer exists.
			Timer.RemoveTask(nextDonationTimerId);
			timeToNextDonation = time;
			// A positive wait blocks requests until the timer fires, e.g. 30 re-enables them after
			// 30 seconds; zero or less re-enables them at once.
			if (time > 0)
			{
				this.canRequestDonation = false;
				nextDonationTimerId = Timer.AddTask(OncanRequestDonation, (int)time);
			}
			else
			{
				OncanRequestDonation();
			}
			SignalUpdate();
		}

		private void OncanRequestDonation()
		{
			UpdateValue(ref canRequestDonation, true);
		}

		public void OnApplicationsConsidern(int id, List<ClanApplicationInfo> info, ContentModel content)
		{
			// Drops the considered application by id, then appends whatever applications the
			// server sent back; the expiry timer is not rescheduled here.
			applications.RemoveAll(a => a.Id == id);
			info.ForEach(i => applications.Add(new ClanApplicationModel(i, content)));

			SignalUpdate();
		}

		public void Update(List<ClanApplicationInfo> applications, ContentModel content)
		{
			// Replaces the list rather than merging, and cancels the previous expiry timer.
			this.applications = applications.Select(a => new ClanApplicationModel(a, content)).ToList();
			Timer.RemoveTask(nextApplicationExpireTimerId);

			if (Applications.Count > 0)
			{
				// One signal is scheduled for the soonest expiry, e.g. expiries of 120 and 40
				// seconds give a timer at 40.
				nextApplicationExpireTimerId = Timer.AddTask(SignalUpdate, Applications.Min(a => a.ExpireTime.TimeToEnd));
			}

			SignalUpdate();
		}

		public void Update(ClanWallModel wall)
		{
			// The old wall is unsubscribed before the new one is subscribed, so only the current
			// wall forwards updates; passing null just detaches the old one.
			if (Wall != null)
			{
				Wall.update -= SignalUpdate;
			}
			Wall = wall;
			if(Wall != null)
			{
				Wall.update += SignalUpdate;
			}
		}

		public void Update(ClanInfo info, ContentModel content)
		{
			Lock();
			Id = info.id;
			Name = info.name;
			MembersCount = info.members;
			MembersLimit = info.membersLimit;
			Thropies = info.trophies;
			PrestigePoints = info.prestigePoints;
			Description = info.description;
			// Avatar and country come from content lookups on the badge and location values.
			Avatar = content.GetClanAvatar(info.badge);
			Country = content.GetCountry(info.location);
			Type = (ClanType)info.type;
			ApplicationSend = info.applicationSend;
			Settings = content.ClanSettings;
			SignalUpdate();
			Unlock();
		}

		private void UpdateMembers(List<ClanMemberInfo> members, List<PlayerLastActivityInfo> playerLastActivityInfos, ContentModel content)
		{
			// Members missing from the incoming list are removed, existing ones updated in place
			// and new ones added; e.g. existing ids {1, 2} and incoming {1, 3} drop 2, update 1
			// and add 3.
			Members.RemoveAll(m => members.Find(_m => _m.info.id == m.Profile.Id) == null);
			members.ForEach(m =>
				{
					var model = Members.Find(_m => _m.Profile.Id == m.info.id);
					// Activity info is matched by player id; none found passes null into the
					// member update.
					var lastActivityInfo = playerLastActivityInfos.Find(a => a.playerId == m.info.id);

					if (model == null)
					{
						model = new ClanMemberModel();
						Members.Add(model);
					}
					model.Update(m, lastActivityInfo, content);
				});

			// Orders members ascending by Place.
			Members.Sort((member1, member2) =>
				{
					return member1.Place - member2.Place;
				});
		}

	}
}

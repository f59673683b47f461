/*
 * Keeps the client's view of the player's own clan and its wall, and wraps the clan-related server
 * requests. OnGameStarted registers push handlers that patch myClanModel, wallModel and the
 * counters as messages arrive. The API methods send a request, report the outcome to
 * OnGeneralReply, update the shared models and then invoke the caller's callback. Refresh loads
 * clan info first, then fetches the wall, applications and board in parallel and joins them.
 * Whenever clan or chest info changes, UpdateRefreshTask reschedules a single timer that calls
 * Refresh again when the current chest phase ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Model;
using Assets.Code.Model.Clans;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Messages;
using Assets.Code.Model.Proto;
using Assets.Code.StateMachines.GameStateMachine;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;
using ClanChestStatus = Assets.Code.Model.ClanChestStatus;
using RoleInClan = Assets.Code.Model.ClanRole;

namespace Assets.Code.Managers
{
	public class ClanManager : AbstractRequestGameManager
	{
		/// <summary>
		/// The player's own clan, or null when not in one; IsInClan reads it. It is replaced with a
		/// fresh instance on create, on accepted application or when a refresh finds it null, and
		/// set to null when a refresh reports no clan.
		/// </summary>
		private ClanModel myClanModel;

		/// <summary>
		/// Exists from construction, unlike the counters, so wall pushes can be applied before
		/// InitCounters runs; LeaveClan clears it.
		/// </summary>
		private ClanWallModel wallModel = new ClanWallModel(false);
		/// <summary>
		/// Id of the pending Timer task that calls Refresh, or -1 when none is scheduled;
		/// UpdateRefreshTask removes the old task before adding a new one, so at most one is
		/// pending.
		/// </summary>
		private int refreshTask = -1;
		/// <summary>
		/// Stays null until InitCounters runs with clans enabled.
		/// </summary>
		private ApplicationCounter waitingApplicationCounter;
		private SimpleAmountNotification unreadWallMessageCounter;

		public ClanWallModel WallModel
		{
			get
			{
				return this.wallModel;
			}
		}

		public ClanModel MyClanModel
		{
			get
			{
				return this.myClanModel;
			}
		}

		public bool IsInClan
		{
			get
			{
				return this.MyClanModel != null;
			}
		}

		public AmountNotification WaitingApplicationCounter
		{
			get
			{
				return waitingApplicationCounter;
			}
		}

		public AmountNotification UnreadWallMessageCounter
		{
			get
			{
				return this.unreadWallMessageCounter;
			}
		}
		/// <summary>
		/// Callbacks waiting for the next ClanWallUpdateMessage; RefreshWallModel appends to it and
		/// OnGetClanWallReply invokes and clears it, so several refreshes in flight all complete on
		/// one reply.
		/// </summary>
		private Action onNextRefreshWallModel;

		public OrderedDelegate stateChanged = new OrderedDelegate();
		/// <summary>
		/// Raised when a kick arrives while no ClanWindowState is on the state machine; if that
		/// state is present, a removal window is pushed instead.
		/// </summary>
		public OrderedDelegate<RemovedFromClanMessage> removedFromClanWhenOutsideClanState = new OrderedDelegate<RemovedFromClanMessage>();
		public OrderedDelegate<ClanDonationsFinishedMessage> donationFinished = new OrderedDelegate<ClanDonationsFinishedMessage>();
		public OrderedDelegate<ClanModel> myClanChanged = new OrderedDelegate<ClanModel>();
		/// <summary>
		/// The handlers are registered through ResponseAfterPlayerInit with the player and
		/// connection managers. InitCounters is subscribed to initData so the counters are built
		/// from the profile reply.
		/// </summary>
		public override void OnGameStarted()
		{
			base.OnGameStarted();
			Network.ResponseListener<ClanLuresRequestsUpdatesInfo>.ResponseAfterPlayerInit(wallModel.Update, Game.PlayerManager, Game.ConnectionManager);
			Network.ResponseListener<ClanWallUpdateMessage>.ResponseAfterPlayerInit(OnGetClanWallReply, Game.PlayerManager, Game.ConnectionManager);
			Network.ResponseListener<ClanInfoChangedMessage>.ResponseAfterPlayerInit(OnClanInfoChangedMessage, Game.PlayerManager, Game.ConnectionManager);
			Network.ResponseListener<AddedToClanMessage>.ResponseAfterPlayerInit(msg => NotifyStateChanged(), Game.PlayerManager, Game.ConnectionManager);
			Network.ResponseListener<KickedOutFromClanMessage>.ResponseAfterPlayerInit(OnRemovedFromClan, Game.PlayerManager, Game.ConnectionManager);
			Network.ResponseListener<ClanApplicationMessage>.ResponseAfterPlayerInit(OnClanApplicationArrived, Game.PlayerManager, Game.ConnectionManager);
			Network.ResponseListener<ClanChestInfo>.ResponseAfterPlayerInit(OnClanChestInfo, Game.PlayerManager, Game.ConnectionManager);
			Network.ResponseListener<ClanDonationGrantedMessage>.ResponseAfterPlayerInit(msg => donationFinished.Invoke(new ClanDonationsFinishedMessage(msg, Game.PlayerManager.Player.Backpack.Lures)), Game.PlayerManager, Game.ConnectionManager);
			Network.ResponseListener<ClanWallEntryLikedMessage>.ResponseAfterPlayerInit(OnClanWallEntryLikedMessage, Game.PlayerManager, Game.ConnectionManager);
			Network.ResponseListener<PlayerLastActivityInfo>.ResponseAfterPlayerInit(OnPlayerLastActivityInfo, Game.PlayerManager, Game.ConnectionManager);
			Game.PlayerManager.initData += InitCounters;
		}

		public ClanBoardMessageModel CreateaEmptyBoardMessage()
		{
			return new ClanBoardMessageModel(Game.PlayerManager.Player.Profile);
		}

		/// <summary>
		/// With clans disabled, both counters stay null. Counts from the reply are of a type wider
		/// than int and are clamped to int.MaxValue before the cast, so 3000000000 becomes
		/// 2147483647 instead of wrapping to a negative number.
		/// </summary>
		private void InitCounters(MyProfileReply reply)
		{
			if(!LiveContent.Settings.ClansEnabled)
				return;
			waitingApplicationCounter = new ApplicationCounter(0);
			unreadWallMessageCounter = new UnreadClanWallMessageCounter(wallModel);
			if(reply.clanNotificationInfo != null)
			{
				waitingApplicationCounter.Value = reply.clanNotificationInfo.waitingApplicationCount > int.MaxValue ? int.MaxValue : (int)reply.clanNotificationInfo.waitingApplicationCount;
				unreadWallMessageCounter.Value = reply.clanNotificationInfo.unreadWallMessageCount > int.MaxValue ? int.MaxValue : (int)reply.clanNotificationInfo.unreadWallMessageCount;
			}
		}

		#region stuff that is important
		/// <summary>
		/// Chest info is dropped when there is no own clan; otherwise it is applied and the refresh
		/// timer is rescheduled, because the chest times it depends on may have moved.
		/// </summary>
		private void OnClanChestInfo(ClanChestInfo obj)
		{
			if(MyClanModel == null) return;
			MyClanModel.Update(obj);			
			UpdateRefreshTask();			
		}

		/// <summary>
		/// The delay depends on chest status: while Active, the time until EndTime; otherwise the
		/// time until NextTime. With no clan or a disabled chest, the old task is removed and none
		/// is added. The task calls Refresh(null), so clan, wall, applications and board reload
		/// when the phase flips.
		/// </summary>
		private void UpdateRefreshTask()
		{
			if(refreshTask != -1)
			{
				Timer.RemoveTask(refreshTask);
				refreshTask = -1;
			}
			if(MyClanModel != null && MyClanModel.Chest.IsEnabled)
				refreshTask = Timer.AddTask(() => Refresh(null), MyClanModel.Chest.Status == ClanChestStatus.Active ? MyClanModel.Chest.EndTime.TimeToEnd : MyClanModel.Chest.NextTime.TimeToEnd, false);
		}

		/// <summary>
		/// Returns whether any listener was registered before invoking; the AddedToClanMessage
		/// handler ignores the result.
		/// </summary>
		private bool NotifyStateChanged()
		{
			var hasDelegates = !stateChanged.IsEmpty;
			stateChanged.Invoke();
			return hasDelegates;
		}

		private void OnClanInfoChangedMessage(ClanInfoChangedMessage msg)
		{			
			if(MyClanModel != null)
			{
				MyClanModel.Update(msg.info);
			}
			// Runs even without an own clan; then it only removes any pending refresh timer.
			UpdateRefreshTask();			
		}

		private void OnRemovedFromClan(KickedOutFromClanMessage msg)
		{
			// The name is captured before NotifyClanKickOut is called, so the notice uses the name
			// held before the kick is applied.
			var clanName = Game.PlayerManager.Player.Profile.ClanName;
			Game.PlayerManager.Player.NotifyClanKickOut();
			if(Game.GameStateMachine.HasState<ClanWindowState>())
			{
				// Closing the removal window sends the player back to the main screen.
				Game.GameStateMachine.AddState<ClanPlayerRemovedWindowState>().Setup(clanName).RegisterOnClose(() => Game.GameStateMachine.BackToMainscreen(true));
			}
			else
				removedFromClanWhenOutsideClanState.Invoke(new RemovedFromClanMessage(clanName));
		}

		private void OnClanApplicationArrived(ClanApplicationMessage msg)
		{
			// With the own clan loaded, the application goes into the model; otherwise only the
			// waiting counter is incremented.
			if(myClanModel != null)
				myClanModel.AddApplication(new ClanApplicationModel(msg.info));
			else
				waitingApplicationCounter.Value++;
		}
		#endregion
		#region API methods
		public void CreateClan(CreateClanModel model, Action<ClanModel> onFinsish)
		{
			// CreatePrice is checked against the player's resources; when it can be paid, the
			// price passed back is forwarded into the request. Cancelling does nothing, and a
			// shortfall opens the shop with the ToCreateClan entry.
			Game.ShopManager.CheckResources(LiveContent.ClanSettings.CreatePrice, price => RequestCreateClan(model, price, onFinsish), DoNothing,
				ShopEnterModel.FromResourceDeficiency.ToCreateClan);
		}


		private void RequestCreateClan(CreateClanModel model, SinglePriceContentModel price, Action<ClanModel> onFinish)
		{
			SendGeneralRequest<CreateClanRequest, CreateClanReply>(new CreateClanRequest
			{
				badge = model.Avatar.Id,
				description = model.Description,
				location = model.Country.Id,
				name = model.Name,
				priceId = price.Id,
				requiredTrophiesAmount = model.RequiredTrophies,
				type = (global::Assets.Code.Model.Proto.ClanType)model.ClanType
			},
			reply =>
			{	
				// The clan model is built only when the status is OK. OnGeneralReply is the
				// only place the failure is surfaced.
				OnGeneralReply(reply.status == CreateClanReply.Status.OK);
				if(reply.status != CreateClanReply.Status.OK)
					return;
				// The new model is bound to the player's profile and backpack, filled from the
				// reply, and handed to the application counter before the callbacks fire.
				myClanModel = new ClanModel(Game.PlayerManager.Player.Profile, Game.PlayerManager.Player.Backpack);
				myClanModel.Update(reply.playerClanInfo);  
				waitingApplicationCounter.SetClanModel(myClanModel);
				DelegateHelper.Invoke(onFinish, myClanModel);
				myClanChanged.Invoke(myClanModel);
			});
		}

		public void NotifyClanWindowOpen()
		{
			Game.ConnectionManager.SendData(new ClanWindowOpened());
		}

		public void NotifyClanWindowClosed(int timeInSeconds)
		{
			Game.ConnectionManager.SendData(new ClanWindowClosed { timeInSeconds = timeInSeconds });
		}


		/// <summary>
		/// Clan info is loaded first because the application fetch depends on the player's role and
		/// the board writes into myClanModel. The three follow-up fetches start together on a
		/// counter set to three, each decrements it once, and OnRelease runs onFinish after all
		/// three have reported. onFinish may be null, as the timer passes.
		/// </summary>
		public void Refresh(Action onFinish)
		{
			RefreshMyClanModel(() =>
			{
				var semafor = new Semaphore(3);
				RefreshWallModel(semafor.Decreament);
				RefreshApplications(semafor.Decreament);
				RefreshBoard(semafor.Decreament);
				semafor.OnRelease(true, onFinish);
			});
		}

		private void RefreshMyClanModel(Action onFinish)
		{
			// The profile flag is checked first; when not in a clan, the model is cleared without
			// a request.
			if(!Game.PlayerManager.Player.Profile.IsInClan)
			{
				myClanModel = null;
				waitingApplicationCounter.SetClanModel(myClanModel);
				DelegateHelper.Invoke(onFinish);
				return;
			}
			Game.ConnectionManager.SendDataAndRegister<GetMyClanInfoRequest, GetMyClanInfoReply>(new GetMyClanInfoRequest(), reply =>
			{
				if(reply.info != null)
				{
					bool changed = false;
					// myClanChanged fires only on the null-to-model transition; later replies
					// update the existing model in place without the event.
					if(myClanModel == null)
					{
						changed = true;
						myClanModel = new ClanModel(Game.PlayerManager.Player.Profile, Game.PlayerManager.Player.Backpack);
						waitingApplicationCounter.SetClanModel(myClanModel);
					}
					myClanModel.Update(reply);
					if(changed)
						myClanChanged.Invoke(myClanModel);
				}
				else
				{
					// A reply with no info means the player has no clan, so the model is cleared
					// and listeners get null.
					myClanModel = null;
					waitingApplicationCounter.SetClanModel(myClanModel);
					myClanChanged.Invoke(myClanModel);
				}
				UpdateRefreshTask();
				DelegateHelper.Invoke(onFinish);

			});
		}

		private void RefreshApplications(Action onFinish)
		{
			// Plain members skip the request; applications are fetched only for other roles.
			if(myClanModel == null || myClanModel.Me.Role == RoleInClan.Member)
			{
				DelegateHelper.Invoke(onFinish);
				return;
			}
			SendGeneralRequest<GetClanApplicationsRequest, GetClanApplicationsReply>(new GetClanApplicationsRequest(), reply =>
			{
				// A non-OK status leaves the model as it was, but the callback still runs so the
				// semaphore in Refresh is released.
				if(reply.status == GetClanApplicationsReply.Status.OK)
					myClanModel.Update(reply);
				OnGeneralReply(true);//error can be shown on server
				DelegateHelper.Invoke(onFinish);
			});
		}

		private void RefreshWallModel(Action onFinish)
		{
			// Not in a clan or history already complete: no request is sent. The wall model is
			// kept as it is on this path.
			if(!Game.PlayerManager.Player.Profile.IsInClan || wallModel.HasFullHistory)
			{
				DelegateHelper.Invoke(onFinish);
				return;
			}
			// The callback is queued before sending so a reply arriving right away finds it; the
			// reply arrives through the OnGetClanWallReply push handler rather than a per-request
			// callback.
			onNextRefreshWallModel += onFinish;
			Game.ConnectionManager.SendData(new GetClanWallRequest());
		}
		private void RefreshBoard(Action onFinish)
		{
			if(!Game.PlayerManager.Player.Profile.IsInClan)
			{
				DelegateHelper.Invoke(onFinish);
				return;
			}
			Game.ConnectionManager.SendDataAndRegister<ClanBoardRequest, ClanBoardReply>(new ClanBoardRequest(), reply =>
			{
				// Null-conditional because the model can be cleared between sending and the reply.
				myClanModel?.Update(reply);
				DelegateHelper.Invoke(onFinish);
			});
		}

		private void OnGetClanWallReply(ClanWallUpdateMessage reply)
		{
			// The wall is updated even with no own clan; the clan model then takes its data from
			// wallModel.
			wallModel.Update(reply, Game.PlayerManager.Player.Backpack.Lures);
			if(myClanModel != null)
				myClanModel.Update(wallModel);
			DelegateHelper.InvokeAndClear(ref onNextRefreshWallModel);
		}


		public void Donate(long requestId, Action<ClanDonationReplyModel> onOk)
		{
			// reply.result decides what OnGeneralReply reports, and onOk is called with the reward
			// model whatever the result.
			SendGeneralRequest<SendClanDonationRequest, SendClanDonationReply>(new SendClanDonationRequest { requestId = requestId }, reply =>
			{
				OnGeneralReply(reply.result);
				onOk(new ClanDonationReplyModel(reply, Game.RewardManager.Create(reply.reward)));
			});
		}

		public void GetClanInfo(long id, Action<ClanModel> onFinish, Action<long> onFailure = null)
		{
			// A null info calls onFailure with the requested id.
			SendGeneralRequest<DetailedClanInfoRequest, DetailedClanInfoReply>(new DetailedClanInfoRequest { clanId = id }, reply =>
			{
				if(reply.info == null)
				{
					OnGeneralReply(true);//error can be shown on server
					onFailure?.Invoke(id);
					return;
				}
				OnGeneralReply(true);//error can be shown on server
				// If the requested id matches the own clan, the shared myClanModel is updated in
				// place; any other clan gets a new ClanModel.
				var model = myClanModel != null&& reply.info != null && reply.info.overallInfo.id == myClanModel.Id ? myClanModel : (new ClanModel(Game.PlayerManager.Player.Profile, Game.PlayerManager.Player.Backpack));
				if(reply.info!= null)
					model.Update(reply.info);
				DelegateHelper.Invoke(onFinish, model);
			});
		}

		public void ApplyToClan(long id, Action<ApplyToClanResult> onFinish)
		{
			// The application is sent with an empty message. ACCEPTED means an immediate join, so
			// the own clan model is built from the reply; other statuses are only mapped into the
			// ApplyToClanResult.
			SendGeneralRequest<ApplyToClanRequest, ApplyToClanReply>(new ApplyToClanRequest { clanId = id, message = "" }, reply =>
			{
				OnGeneralReply(true);//error can be shown on server
				if(reply.status == ApplyToClanReply.Status.ACCEPTED)
				{
					myClanModel = new ClanModel(Game.PlayerManager.Player.Profile, Game.PlayerManager.Player.Backpack);
					myClanModel.Update(reply.info);
					waitingApplicationCounter.SetClanModel(myClanModel);
					myClanChanged.Invoke(myClanModel);
				}
				DelegateHelper.Invoke(onFinish, reply.status.ToContentModel());
			});
		}

		public void RequestDonation(string lureId)
		{
			SendGeneralRequest<CreateClanLureAskRequest, CreateClanLureAskReply>(new CreateClanLureAskRequest { lureId = lureId }, reply =>
			{
				OnGeneralReply(reply.result);
				// On success, the donation request is stored in the model and a local reminder
				// notification is scheduled.
				if(reply.result && MyClanModel != null)
				{
					MyClanModel.Update(reply.requestInfo);
					Game.NativeManager.LocalNotification.ScheduleRequestDonationReminder();
				}
			});
		}

		public void ConsiderApplication(int id, bool accept)
		{
			SendGeneralRequest<ConsiderApplicationRequest, ConsiderApplicationReply>(new ConsiderApplicationRequest { id = id, accepted = accept }, reply =>
			{
				OnGeneralReply(true);//error can be shown on server
				// Only on OK: clan info is applied when present, then the id and the returned
				// application list are handed to OnApplicationsConsider.
				if(reply.status == ConsiderApplicationReply.Status.OK)
				{
					if(reply.info != null)
						myClanModel.Update(reply.info);
					myClanModel.OnApplicationsConsider(id, reply.applications);
				}
			});
		}

		public void SendDuelResultToWallMessage(string message, Action callback)
		{

			SendGeneralRequest<SendDuelResultToClanWallRequest, SendDuelResultToClanWallReply>(new SendDuelResultToClanWallRequest { message = message }, reply =>
			{
				OnGeneralReply(reply.result);
				// The duel model is updated only if one exists, and callback runs either way.
				if(Game.DuelsManager.Model != null)
				{
					Game.DuelsManager.Model.Update(reply);
				}
				callback();
			});
		}

		public void SendChatMessage(string message)
		{
			SendGeneralRequest<SendClanChatRequest, SendClanChatReply>(new SendClanChatRequest { chat = message }, (SendClanChatReply reply) =>
			{
				OnGeneralReply(reply.result);
				// nextOneAvailableIn is applied whatever the result, blocking the chat input for
				// that time.
				wallModel.BlockChatForTime(reply.nextOneAvailableIn);
			});
		}

		public void Search(SearchClanRequestModel model, Action<IEnumerable<ClanModel>> onFinish)
		{
			var req = new SearchForClanRequest
			{
				name = model.Name
			};
			// The location filter is set only when a specific country is chosen; name, member,
			// trophy and prestige ranges are copied as given.
			if(!model.Country.IsAnyCountry)
				req.location = model.Country.Id;
			req.minNumberOfPlayers = model.MinNumberOfPlayers;
			req.maxNumberOfPlayers = model.MaxNumberOfPlayers;
			req.minClanTrophies = model.MinThropies;
			req.minPrestigePoints = model.MinPrestigePoints;
			req.maxPrestigePoints = model.MaxPrestigePoints;
			SendGeneralRequest<SearchForClanRequest, SearchForClanReply>(req, reply =>
			{
				OnGeneralReply(true);//error can be shown on server
				// Each found clan becomes a ClanModel tied to the player's profile and backpack;
				// the sequence is lazy, so the models are built when onFinish enumerates them.
				DelegateHelper.Invoke(onFinish, reply.clans.Select(r => new ClanModel(r, Game.PlayerManager.Player.Profile, Game.PlayerManager.Player.Backpack)));
			});
		}

		public void GetInitClanListForPlayerRequest(Action<IEnumerable<ClanModel>> onFinish)
		{
			SendGeneralRequest<GetInitClanListForPlayerRequest, GetInitClanListForPlayerReply>(new GetInitClanListForPlayerRequest(), reply =>
			{
				OnGeneralReply(true);//error can be shown on server
				onFinish(reply.clans.Select(r => new ClanModel(r, Game.PlayerManager.Player.Profile, Game.PlayerManager.Player.Backpack)));
			});
		}

		public void EditClan(EditClanRequestModel model, Action onFinish)
		{
			SendGeneralRequest<EditClanRequest, EditClanReply>(new EditClanRequest
			{
				badge = model.Avatar.Id,
				location = model.Country.Id,
				description = model.Description,
				type = (global::Assets.Code.Model.Proto.ClanType)model.Type,
				requiredTrophiesAmount = model.RequiredTrophies
			}, reply =>
			{
				OnGeneralReply(true);//error can be shown on server
				// onFinish runs only when the reply carries updated clan info.
				if(reply.info != null)
				{
					myClanModel.Update(reply.info);
					DelegateHelper.Invoke(onFinish);
				}
			});
		}

		public void LeaveClan(Action onFinish)
		{
			SendGeneralRequest<LeaveClanRequest, LeaveClanReply>(new LeaveClanRequest(), reply =>
			{
				OnGeneralReply(true);//error can be shown on server
				// On OK, the wall is cleared and pending clan local notifications are cancelled
				// before onFinish runs.
				if(reply.status == LeaveClanReply.Status.OK)
				{
					wallModel.Clear();
					Game.NativeManager.LocalNotification.CancelClanNotifications();

					DelegateHelper.Invoke(onFinish);
				}
			});
		}

		public void ChangeRole(string id, RoleInClan newRole)
		{
			SendGeneralRequest<ChangeClanMemberRoleRequest, ChangeClanMemberRoleReply>(new ChangeClanMemberRoleRequest { id = id, newRole = (global::Assets.Code.Model.Proto.ClanRole)newRole }, reply =>
			{
				OnGeneralReply(true);//error can be shown on server
				if(reply.info != null)
					myClanModel.Update(reply.info);
			});
		}






		public void Discard(string id)
		{
			SendGeneralRequest<KickClanMemberRequest, KickClanMemberReply>(new KickClanMemberRequest { id = id }, reply =>
			{
				OnGeneralReply(true);//error can be shown on server
				if(reply.info != null)
					myClanModel.Update(reply.info);
			});
		}


		public void OpenChest(Action<Model.ClaimableRewards.ClaimableRewardModel> onOk)
		{
			SendGeneralRequest<OpenClanChestRequest, OpenClanChestReply>(new OpenClanChestRequest(), reply =>
			{
				OnGeneralReply(true);//error can be shown on server
				if(reply.status == OpenClanChestReply.Status.OK)
				{
					DelegateHelper.Invoke(onOk, Game.RewardManager.Create(reply.reward));
				}
			});
		}


		public void LikeWallMessage(long messageId)
		{
			SendGeneralRequest<ClanWallEntryLikeRequest, ClanWallEntryLikeReply>(new ClanWallEntryLikeRequest { entryNumber = messageId }, reply => OnGeneralReply(true));
		}

		public void ClanWallMessagesRead()
		{
			// Marks the wall read up to the highest Order currently held; the unread counter is
			// built on this same wallModel.
			var lastSeen = wallModel.MaxOrder;
			wallModel.SetLastSeen(lastSeen);
		}


		public void GetClanRanking(Action<ClanRankingModel> onOk)
		{
			SendGeneralRequest<GetClanPrestigeRankingRequest, GetClanPrestigeRankingReply>(new GetClanPrestigeRankingRequest(), reply =>
			{
				OnGeneralReply(true); //error can be shown directly from proto error
				DelegateHelper.Invoke(onOk, new ClanRankingModel(reply, Game.PlayerManager.Player.Profile));
			});
		}

		public void SendBoardMessage(ClanBoardMessageModel model, Action<bool> onFinish)
		{
			SendGeneralRequest<ClanBoardAddMessageRequest, ClanBoardAddMessageReply>(new ClanBoardAddMessageRequest { msg = model.Message }, reply =>
			{
				OnGeneralReply(true); //error can be shown directly from proto error
				// On success, the server-assigned id is stored in the model before it is added to
				// the board; onFinish gets the success flag either way.
				if(reply.success)
				{
					model.Update(reply.id);
					myClanModel.Board.Update(model);
				}
				DelegateHelper.Invoke(onFinish, reply.success);
			});
			
		}

		public void DeleteBoardMessage(int id, Action<bool> onFinish)
		{
			SendGeneralRequest<ClanBoardDeleteMessageRequest, ClanBoardDeleteMessageReply>(new ClanBoardDeleteMessageRequest { id = id }, reply =>
			{
				OnGeneralReply(true);
				if(reply.success)
				{
					// The entry is removed locally only after the server reports success.
					myClanModel.Board.DeleteMessage(id);
				}
				DelegateHelper.Invoke(onFinish, reply.success);
			});
		}

		#endregion

		/// <summary>
		/// The entry is found by Order equal to entryNumber; a missing entry or one that is not a
		/// LikeMessage is ignored.
		/// </summary>
		private void OnClanWallEntryLikedMessage(ClanWallEntryLikedMessage msg)
		{
			(wallModel.Messages.Find(m => m.Order ==msg.entryNumber) as LikeMessage)
				?.Update(msg);
		}

		/// <summary>
		/// Ignored without an own clan. The player may appear both as a member and as the author of
		/// several wall messages; each match gets its own PlayerLastActivityModel.
		/// </summary>
		private void OnPlayerLastActivityInfo(PlayerLastActivityInfo plam)
		{
			if(MyClanModel != null)
			{
				MyClanModel.Members.FindAll(m => m.Profile.Id == plam.playerId)
					.ForEach(m => m.Update(new PlayerLastActivityModel(plam)));
				wallModel.Messages.FindAll(m => m.Author.Id == plam.playerId)
					.ForEach(m => m.UpdateAuthorLastActivity(new PlayerLastActivityModel(plam)));
			}
		}
	}
}

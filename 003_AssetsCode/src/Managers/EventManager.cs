/*
 * Merges short events and clan events into one list and routes the UI to event windows and event
 * shortcuts. OnGameStarted subscribes to both sub-managers' eventListChanged. Whenever either one
 * fires, AllEvents is rebuilt from both lists and this manager's own eventListChanged is invoked,
 * so AllEvents stays null until the first such notification. Refresh runs both sub-manager
 * refreshes and reports completion once after both finish.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Events;
using Assets.Code.Model.Events;
using Assets.Code.Model.Events.ClanEvents;
using Assets.Code.Model.Events.ShortEvents;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.StateMachines.GameStateMachine;
using Assets.Code.StateMachines.GameStateMachine.Gear;
using Assets.Code.Utils;
using Dallato;
using GearWindowState = Assets.Code.StateMachines.GameStateMachine.Gear.GearWindowState;
using ShortEventModel = Assets.Code.Model.Events.ShortEvents.ShortEventModel;

#endregion

namespace Assets.Code.Managers
{
	public class EventManager : AbstractRequestGameManager
	{
		public OrderedDelegate eventListChanged = new OrderedDelegate();

		#region Properties

		public List<EventModel> AllEvents { get; private set; }

		/// <summary>
		/// Builds a new list on each read: events not in the Finished state, sorted with
		/// EventHelper.Compare. While the short-events feature is locked, it returns an empty list
		/// instead.
		/// </summary>
		public List<EventModel> EventsOnMainscreen
		{
			get
			{
				if (!LockFeatureType.SHORT_EVENTS.GetLockModel ().Locked)
				{
					return AllEvents.Where (e => e.Status.State != EventState.Finished)
									.ToList ()
									.Sorted (EventHelper.Compare);
				}

				return new List<EventModel> ();
			}
		}

		public bool AnyEventChanged
		{
			get { return Game.ShortEventManager.AnyEventChanged || Game.ClanEventManager.AnyEventChanged; }
		}

		#endregion

		public override void OnGameStarted ()
		{
			base.OnGameStarted ();

			Game.ShortEventManager.eventListChanged += OnEventListChanged;
			Game.ClanEventManager.eventListChanged += OnEventListChanged;
		}

		public void Refresh (Action onFinish)
		{
			// The semaphore starts at 2, and each sub-manager's completion callback decrements it
			// once. onFinish is registered to run on release, which is after both callbacks have
			// arrived.
			var semaphore = new Semaphore (2);

			Game.ShortEventManager.Refresh (semaphore.Decreament);
			Game.ClanEventManager.Refresh (semaphore.Decreament);

			semaphore.OnRelease (true, onFinish);
		}

		public void OpenEventWindow (EventModel e)
		{
			// Event types other than these two match no case, and nothing opens for them.
			switch (e)
			{
				case ShortEventModel shortEvent:
					Game.GameStateMachine.AddState<ShortEventWindowState> ().Setup (shortEvent);
					break;
				case ClanEventModel clanTourney:
					// The clan event window is only added in the refresh callback, after the clan
					// data refresh has completed.
					Game.ClanEventManager.Refresh (() =>
					{
						Game.GameStateMachine.AddState<ClanEventWindowState> ().Setup (clanTourney);
					});
					break;
			}
		}

		public void OpenShortcut (EventShortcutContentModel shortcut)
		{
			switch (shortcut.Type)
			{
				case EventShortcutType.CardAlbum:
					LureModel lureModel = null;

					// Ids are checked in order: fish, then lure, then fishery (whose BASIC lure is
					// used). If none is set, lureModel stays null and the album is opened with
					// null.
					if (shortcut.ShortcutFishId != null)
					{
						lureModel = Game.PlayerManager.Player.Backpack.GetLure (LiveContent.GetFish (shortcut.ShortcutFishId)
																						   .Lure
																						   .Id);
					}
					else if (shortcut.ShortcutLureId != null)
					{
						lureModel = Game.PlayerManager.Player.Backpack.GetLure (shortcut.ShortcutLureId);
					}
					else if (shortcut.ShortcutFisheryId != null)
					{
						var lureId = Game.FisheryManager.GetFishery (shortcut.ShortcutFisheryId)
										 .Lures.First (l => l.Rarity == LureRarity.BASIC)
										 .Id;

						lureModel = Game.PlayerManager.Player.Backpack.GetLure (lureId);
					}

					CardAlbumWindowState.OpenCardAlbum (lureModel);
					break;
				case EventShortcutType.Championships:
					Game.GameStateMachine.AddState<ChampionshipWindowState> ();
					break;
				case EventShortcutType.ClanWindow:
					ClanWindowState.Open ();
					break;
				case EventShortcutType.GearWindow:
					FisheryModel fisheryModel = null;

					// Ids are checked in order: extended gear, then fish (via that fish's
					// fishery), then fishery. If none is set, InitialFishery is null.
					if (shortcut.ShortcutExtendedGearId != null)
					{
						fisheryModel = Game.FisheryManager.AllFisheries.First (f => f.ExtendedGearModel.Id == shortcut.ShortcutExtendedGearId);
					}
					else if (shortcut.ShortcutFishId != null)
					{
						fisheryModel = Game.FisheryManager.GetFishery (LiveContent.GetFish (shortcut.ShortcutFishId)
																				  .Fishery.Id);
					}
					else if (shortcut.ShortcutFisheryId != null)
					{
						fisheryModel = Game.FisheryManager.GetFishery (shortcut.ShortcutFisheryId);
					}

					Game.GameStateMachine.AddState<GearWindowState> ().Setup (new GearWindowState.Model
					{
						InitialFishery = fisheryModel,
					});
					break;
				case EventShortcutType.Shop:
					Game.GameStateMachine.AddState<ShopWindowState> ().SetupEnterModel (ShopEnterModel.FromEventGoal);
					break;
				case EventShortcutType.Mainscreen:
					Game.GameStateMachine.BackToMainscreen (true);
					break;
				case EventShortcutType.Duel:
					var fisheryId = shortcut.ShortcutFisheryId;

					// An explicit fishery id takes priority; otherwise the fish's fishery is used.
					// If neither id is set, matching starts with a null fishery id.
					if (fisheryId == null && shortcut.ShortcutFishId != null)
					{
						fisheryId = LiveContent.GetFish (shortcut.ShortcutFishId).Fishery.Id;
					}

					Game.DuelsManager.StartMatching (fisheryId, null);
					break;
				case EventShortcutType.Challenge:
					ChallengeStatusModelPart challengeStatus = Game.ChallengesManager.Statuses[shortcut.ShortcutChallengeId];

					// A missing status, or one whose time window has closed, sends the player back
					// to the main screen instead of the challenge window.
					if (challengeStatus != null && challengeStatus.State != ChallengeStatusReplyPart.State.TimeWindowClosed)
					{
						Game.GameStateMachine.AddState<ChallengeWindowState> ().Setup (challengeStatus);
					}
					else
					{
						Game.GameStateMachine.BackToMainscreen (true);
					}

					break;
			}
		}

		public void ClearProgressChangedDetails ()
		{
			Game.ShortEventManager.ClearProgressChangedDetails ();
			Game.ClanEventManager.ClearProgressChangedDetails ();
		}

		private void OnEventListChanged ()
		{
			// A fresh list is built on every notification, so a list obtained earlier is never
			// modified. Short events come first, followed by clan events.
			AllEvents = new List<EventModel> ();
			AllEvents.AddRange (Game.ShortEventManager.AllEvents.Select (e => (EventModel) e));
			AllEvents.AddRange (Game.ClanEventManager.AllEvents.Select (e => (EventModel) e));

			eventListChanged.Invoke ();
		}
	}
}

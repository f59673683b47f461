using System;
using Assets.Code.Managers.Network;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;
using UnityEngine;

namespace Assets.Code.Managers
{
	/// <summary>
	/// Connects a platform login and payment controller to the game. Controller callbacks move
	/// UserState forward, a server login check confirms the user, and the game's login and level-up
	/// events are passed back to the controller as role data.
	/// </summary>
	public class ZenvalorManager : AbstractRequestGameManager
	{
		private const string ZONE_ID = "1";

		private const string ZONE_NAME = "Zone1";

		private const string CREATE_ROLE_EVENT = "createrole";

		private const string LEVEL_UP_EVENT = "levelup";

		private const string ENTER_SERVER_EVENT = "enterServer";

		private static ZenvalorManager instance;

		public NEOnlineUser User
		{
			get;
			private set;
		}

		public UserState State
		{
			get;
			private set;
		}

		private IZenvalorController controller;

		/// <summary>
		/// The scene object is looked up on first access and then cached; the result is null if the
		/// scene has no such component.
		/// </summary>
		public static ZenvalorManager Instance
		{
			get
			{
				if (instance == null)
				{
					instance = FindObjectOfType<ZenvalorManager>();
				}
				return instance;
			}
		}

		/// <summary>
		/// Progression: INITIALIZING until controller init succeeds, INITIALIZED until the
		/// controller reports a user, NOT_VERIFIED while the server check is pending or after it
		/// fails, LOGGED once the check succeeds.
		/// </summary>
		public enum UserState
		{
			INITIALIZING,
			INITIALIZED,
			NOT_VERIFIED,
			LOGGED,
		}

		public enum ZenvalorPlatform
		{
			NUSDK,
			NPSDK,
			DEBUG,
		}


		/// <summary>
		/// Each event starts with an empty delegate, so the handlers below can invoke it without a
		/// null check.
		/// </summary>
		public event Action onInitFailure = delegate { };
		public event Action<String> onPurchaseSuccess = delegate { };
		public event Action<String> onPurchaseFailed = delegate { };
		public event Action<String> onPurchaseOrder = delegate { };
		public event Action<bool> onLogin = delegate { };
		public event Action onLogout = delegate { };

		public override void OnCreated()
		{
			// Init must run first because RegisterEvents subscribes to the controller that Init
			// creates.
			Init();
			RegisterEvents();
		}

		private void Init()
		{
			controller = ZenvalorControllerFactory.Create(PlatformHelper.Main);
			State = UserState.INITIALIZING;
		}

		private void RegisterEvents()
		{
			controller.initResult += OnControllerInitialized;
			controller.exitResult += ExitResult;
			controller.loginResult += LoginResult;
			controller.payResult += PayResult;

			// SetListeners is called only after every controller handler above is attached.
			controller.SetListeners();

			Game.LevelManager.levelUp += LevelUpEvent;
			Game.PlayerManager.login += LoginEvent;
		}

		public override void OnGameStarted()
		{
			base.OnGameStarted();
			// OnLoginCheckReply receives the server's answer to requests sent by LoginCheck.
			ResponseListener<ZenvalorLoginCheckReply>.ResponseAfterPlayerInit(OnLoginCheckReply, Game.PlayerManager, Game.ConnectionManager);
		}

		public override void OnGameModelAvailable()
		{
			base.OnGameModelAvailable();
			// Controller initialization starts only once the game model exists; its outcome
			// arrives through OnControllerInitialized.
			controller.Init();
		}

		public void OnControllerInitialized(string result)
		{
			Debug.Log(string.Format("{0} message: {1}", "ZenvalorManager.OnInit", result));
			// Any result containing "success" counts as success, so for example "init success"
			// also passes.
			if (result.Contains("success"))
			{
				OnInitSuccess();
			}
			else
			{
				OnInitFailure();
			}
		}

		private void OnInitFailure()
		{
			// The state stays INITIALIZING, so Login() does nothing until a later init succeeds.
			State = UserState.INITIALIZING;
			onInitFailure();
		}

		private void OnInitSuccess()
		{
			State = UserState.INITIALIZED;
			Login();
		}

		public void Login()
		{
			// INITIALIZING and LOGGED are ignored, INITIALIZED asks the controller to sign in, and
			// NOT_VERIFIED resends the server check for the stored User, for example after a
			// failed check.
			switch (State)
			{
				case UserState.INITIALIZING:
				case UserState.LOGGED:
					break;
				case UserState.INITIALIZED:
					controller.Login();
					break;
				case UserState.NOT_VERIFIED:
					LoginCheck(User);
					break;
			}
		}

		public void Logout()
		{
			if (State == UserState.LOGGED)
			{
				controller.Logout();
			}
		}

		private void LoginResult(string result)
		{
			Debug.Log("------------loginResult=" + result);
			NEJSONObject jo = new NEJSONObject(result);
			string result1 = (string)jo.get("result");
			string data = (string)jo.get("customParams");
			// Result "0" means logout, "1" means login with userinfo and "2" means login failure;
			// other codes are ignored.
			if ("0" == result1)
			{
				User = null;
				State = UserState.INITIALIZED;
				onLogout();
			}
			else if ("1" == result1)
			{
				NEJSONObject userInfo = (NEJSONObject)jo.get("userinfo");
				NEOnlineUser user = CreateOnlineUser(userInfo);
				// If userinfo is missing or its id does not parse as a long, User and State stay
				// unchanged and no check is sent, so a later Login() signs in again or re-checks
				// the previous User.
				if (user != null)
				{
					State = UserState.NOT_VERIFIED;
					User = user;
					LoginCheck(User);
				}
			}
			else if ("2" == result1)
			{
				onLogin(false);
			}
		}

		private NEOnlineUser CreateOnlineUser(NEJSONObject userInfo)
		{
			if (userInfo == null)
			{
				return null;
			}
			long id = -1;
			if (!long.TryParse((string)userInfo.get("id"), out id))
			{
				return null;
			}
			string channelId = (string)userInfo.get("channelid");
			string channelUserId = (string)userInfo.get("channeluserid");
			string userName = (string)userInfo.get("username");
			string token = (string)userInfo.get("token");
			string productCode = (string)userInfo.get("productcode");
			Debug.Log("ZenvalorOnlineUser: id: " + id + " channelId: " +
			          channelId + " ChannelUserId: " + channelUserId + " UserName: " + userName +
			          " ProductCode: " + productCode);
			return new NEOnlineUser(id, channelId, channelUserId, userName, token, productCode);
		}

		/// <summary>
		/// Callers reach this only with User set, because NOT_VERIFIED is entered together with
		/// assigning User or after a check that already used it.
		/// </summary>
		private void LoginCheck(NEOnlineUser user) {
			Game.ConnectionManager.SendData(new ZenvalorLoginCheckRequest {
				user = user.ToProto(),
				platform = controller.Platform.Convert()
			});
		}

		private void OnLoginCheckReply(ZenvalorLoginCheckReply reply) {
			OnGeneralReply<ZenvalorLoginCheckReply>();
			// Success marks the user logged in and sends role data to the controller; any other
			// state reverts to NOT_VERIFIED and asks the controller to exit.
			if (reply.state == ZenvalorLoginCheckReply.State.SUCCESS) {
				State = UserState.LOGGED;
				onLogin(true);
				SetRoleData();
			} else {
				State = UserState.NOT_VERIFIED;
				onLogin(false);

				Debug.Log(string.Format("{0} message: {1}", "ZenvalorManager.OnLoginCheckReply", reply.state));
				Exit();
			}
		}

		public void Exit()
		{
			controller.Exit();
		}

		private void ExitResult(string result)
		{
			Debug.Log("#exitResult=" + result);
			NEJSONObject jo = new NEJSONObject(result);
			string result1 = (string)jo.get("result");
			string data = (string)jo.get("data");
			// Result "0" quits only when data is "true", result "1" quits unconditionally, and
			// other codes leave the game running.
			if ("0" == result1)
			{
				if (data.Equals("true"))
				{
					Application.Quit();
				}
			}
			else if ("1" == result1)
			{
				Application.Quit();
			}
		}

		public void Pay(string id, int unitPrice, int count, string developerPayload, string url)
		{
			controller.Pay(id, unitPrice, count, developerPayload, url);
		}

		private void PayResult(string result)
		{
			Debug.Log(String.Format("PayResult: {0}", result));
			NEJSONObject jo = new NEJSONObject(result);
			string result1 = (string)jo.get("result");
			string data = (string)jo.get("data");
			// Listeners get the whole raw result string rather than the parsed fields: "0" means
			// success, "1" failure and "2" an order; other codes raise nothing.
			if ("0" == result1)
			{
				onPurchaseSuccess(result);
			} else if ("1" == result1)
			{
				onPurchaseFailed(result);
			}
			else if ("2" == result1)
			{
				onPurchaseOrder(result);
			}
		}

		public void ShowUserCenter()
		{
			controller.ShowUserCenter();
		}

		private void LevelUpEvent(LevelUpModel model)
		{
			controller.LevelUpEvent(GetExtendedData());
		}

		/// <summary>
		/// The registration flag chooses between the controller's register and login reports, which
		/// send the same role snapshot.
		/// </summary>
		private void LoginEvent(String playerId, LoginReply reply) { 
			if (reply.registration) {
				controller.RegisterEvent(GetExtendedData());
			} else {
				controller.LoginEvent(GetExtendedData());
			}
		}

		/// <summary>
		/// The snapshot is read from the current player when called, so the player profile and
		/// resources must already be loaded. roleId is stored as a string, while level, balance and
		/// vip are stored as their raw values; the zone values come from the constants.
		/// </summary>
		private NEJSONObject GetExtendedData() {
			NEJSONObject userInfo = new NEJSONObject();
			userInfo.put("roleId", Game.PlayerManager.PlayerNumber.ToString());
			userInfo.put("roleName", Game.PlayerManager.Player.Profile.Name);
			userInfo.put("roleLevel", Game.PlayerManager.Player.Profile.Level);
			userInfo.put("zoneId", ZONE_ID);
			userInfo.put("zoneName", ZONE_NAME);
			userInfo.put("balance", Game.PlayerManager.Player.Resources.HardCurrency);
			userInfo.put("vip", Game.PlayerManager.Player.Profile.GetVIPLevel());
			userInfo.put("partyName", Game.PlayerManager.Player.Profile.ClanName);
			userInfo.put("roleCTime", "21322222");
			userInfo.put("roleLevelMTime", "54456556");
			return userInfo;
		}

		private void SetRoleData()
		{
			// Unlike GetExtendedData, every value here, including the level, is passed as a
			// string.
			controller.SetRoleData(Game.PlayerManager.PlayerNumber.ToString(), Game.PlayerManager.Player.Profile.Name, Game.PlayerManager.Player.Profile.Level.ToString());
		}
	}
}

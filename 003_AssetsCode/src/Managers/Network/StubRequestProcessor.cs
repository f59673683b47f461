/*
 * Stands in for the server in tests. At Awake it scans its own public methods, including those of
 * subclasses, for ProcessRequest(request, List<IExtensible>) and ProcessResponse(response) and
 * maps each method's message type to it. AcceptRequest and AcceptResponse consult those maps.
 * ProcessRequests runs the matching handlers and delivers their replies through onResponse after a
 * delay, and ProcessResponse lets a handler inspect or cancel a server response. The nested
 * serializable data classes hold inspector-editable values and turn them into protobuf messages
 * through ToProto.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ProtoBuf;
using Assets.Code.Utils;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Proto.Content;
using Dallato;
using UnityEngine;
using Assets.Code.Managers.Player;

using Assets.Code.Managers.Configs;

namespace Assets.Code.Managers.Network
{
	/// <summary>
	/// Stubbed out requests and processor for testing purposes.
	/// </summary>
	public class StubRequestProcessor : RequestProcessor
	{
		/// <summary>
		/// Static, so every stub processor shares it; ProcessResponse sets it from PlayerInfo or
		/// MyProfileReply messages, and it stays null until one carrying generalInfo passes
		/// through.
		/// </summary>
		public static PlayerGeneralInfo lastPlayerGeneralInfo;

		/// <summary>
		/// Delay in seconds for ProcessRequest handlers without a StubRequestTime attribute.
		/// </summary>
		[SerializeField] private float defaultRequestTime = 0.1f;
		[SerializeField] private bool disableRequests = false;
		/// <summary>
		/// When set, AcceptResponse declines every response and GenerateAsynchronousResponse drops
		/// its message.
		/// </summary>
		[SerializeField] private bool disableResponses = false;

		/// <summary>
		/// Filled by GenerateMethodMap and keyed by the handler's message parameter type; null
		/// until Awake runs.
		/// </summary>
		private Dictionary<Type, RequestData> requestMethodMap;
		private Dictionary<Type, ResponseData> responseMethodMap;
		/// <summary>
		/// Reset to true before each response handler runs; a handler may call CancelResponse to
		/// make ProcessResponse return false.
		/// </summary>
		private bool acceptResponse = false;
		
		[Serializable]
		public class ClaimableRewardData
		{
			public ClaimableRewardPartData mainPart;
			public List<ClaimableRewardPartData> boosters;
			public List<ClaimableRewardPartData> randomLures;
			public ParametrizedTranslationData description;
			
			/// <summary>
			/// mainPart, description and both lists must be set before calling: this class gives
			/// its fields no initial values, and Select over a null list throws.
			/// </summary>
			public ClaimableReward ToProto()
			{
				var response = new ClaimableReward
				{
					mainPart = mainPart.ToProto(),
				};
				response.boosters.AddRange(boosters.Select(b => b.ToProto()));
				response.randomLures.AddRange(randomLures.Select(b => b.ToProto()));
				response.description = description.ToProto();
				return response;
			}

		}
		
		[Serializable]
		public class AssetBundleData
		{
			public string bundleName;
			public string assetName;

			/// <summary>
			/// Fully qualified because both UnityEngine and Assets.Code.Model.Proto are imported,
			/// so a bare AssetBundle would be ambiguous.
			/// </summary>
			public global::Assets.Code.Model.Proto.AssetBundle ToProto()
			{
				return new global::Assets.Code.Model.Proto.AssetBundle()
				{
					bundleName = bundleName,
					assetName = assetName
				};
			}
		}

		[Serializable]
		public class ParametrizedTranslationData
		{
			public bool isSet;
			public string translationId;
			public List<ParametrizedTranslationParameterData> translationParameterDatas;

			/// <summary>
			/// translationParameterDatas must be non-null; each entry becomes one parameter, in
			/// list order.
			/// </summary>
			public ParametrizedTranslation ToProto()
			{
				ParametrizedTranslation parametrizedTranslation = new ParametrizedTranslation
				{
					isSet = isSet,
					translationId = translationId
				};
				parametrizedTranslation.parameters.AddRange(translationParameterDatas.Select(x => x.ToProto()));
				return parametrizedTranslation;
			}
		}

		[Serializable]
		public class ParametrizedTranslationParameterData
		{
			public string key;
			public string value;

			public ParametrizedTranslationParameter ToProto()
			{
				return new ParametrizedTranslationParameter
				{
					key = key,
					value = value
				};
			}
		}

		[Serializable]
		public class ClaimableRewardBoosterInfoData
		{
			/// <summary>
			/// Each Specified flag decides whether ToProto copies the value after it; fields with a
			/// false flag keep the values a new ClaimableRewardBoosterInfo has.
			/// </summary>
			[Header("Booster id")] public bool boosterIdSpecified;
			public string boosterId;

			[Header("Model")] public bool modelSpecified;
			public AssetBundleData model;

			[Header("Small icon")] public bool smallIconSpecified;
			public AssetBundleData smallIcon;

			[Header("Large icon")] public bool largeIconSpecified;
			public AssetBundleData largeIcon;

			[Header("Translation")] public bool translationIdSpecified;
			public string translationId;

			public ClaimableRewardBoosterInfo ToProto()
			{
				var boosterInfo = new ClaimableRewardBoosterInfo();

				if (boosterIdSpecified)
					boosterInfo.boosterId = boosterId;
				if (modelSpecified)
					boosterInfo.model = model.ToProto();
				if (smallIconSpecified)
					boosterInfo.smallIcon = smallIcon.ToProto();
				if (largeIconSpecified)
					boosterInfo.largeIcon = largeIcon.ToProto();
				if (translationIdSpecified)
					boosterInfo.translationId = translationId;

				return boosterInfo;
			}
		}

		[Serializable]
		public class ClaimableRewardPartData
		{
			/// <summary>
			/// Every member starts initialized, so ToProto works on a freshly created instance.
			/// </summary>
			public ClaimableRewardBoosterInfoData boosterInfo = new ClaimableRewardBoosterInfoData();
			public int id;
			public bool isClaimed;
			public List<ClaimableRewardItemData> lures = new List<ClaimableRewardItemData>();
			public List<ClaimableRewardItemData> buffs = new List<ClaimableRewardItemData>();
			public List<ClaimableRewardResourceItemData> resources = new List<ClaimableRewardResourceItemData>();
			public List<ClaimableRewardItemData> gears = new List<ClaimableRewardItemData>();
			public List<ClaimableRewardItemData> premiumExtendedGears = new List<ClaimableRewardItemData>();
			public List<ClaimableRewardItemData> timedBoosters = new List<ClaimableRewardItemData>();

			public ClaimableRewardPart ToProto()
			{
				var result = new ClaimableRewardPart
				{
					id = id,
					isClaimed = isClaimed,
					boosterInfo = boosterInfo.ToProto()

				};
				result.lures.AddRange(lures.Select(l => l.ToProto()));
				result.buffs.AddRange(buffs.Select(l => l.ToProto()));
				result.resources.AddRange(resources.Select(l => l.ToProto()));
				// The gears list fills the proto's extendedGears field.
				result.extendedGears.AddRange(gears.Select(l => l.ToProto()));
				result.premiumExtendedGears.AddRange(premiumExtendedGears.Select(l => l.ToProto()));
				result.timedBoosters.AddRange(timedBoosters.Select(l => l.ToProto()));
				return result;
			}
		}

		[Serializable]
		public class ClaimableRewardItemData
		{
			public string id;
			public int amount;

			public ClaimableRewardItem ToProto()
			{
				return new ClaimableRewardItem
				{
					id = id,
					amount = amount
				};
			}
		}

		[Serializable]
		public class ClaimableRewardResourceItemData
		{
			public ResourceType type;
			public int amount;

			public ClaimableRewardResourceItem ToProto()
			{
				return new ClaimableRewardResourceItem
				{
					type = type,
					amount = amount
				};
			}
		}

		[Serializable]
		public class PerkEffectData
		{
			public ExtendedGearPerkEffectTypeEnumProto perkType = ExtendedGearPerkEffectTypeEnumProto.GPE_FISH_PROBABILITY;
			public float effect = 2f;

			public PerkEffect ToProto()
			{
				return new PerkEffect
				{
					effect = effect,
					perkType = perkType
				};
			}
		}

		[Serializable]
		public class PerkInSlotData
		{
			public string perkId = "championship.perk";
			/// <summary>
			/// Starts with one default PerkEffectData, so ToProto yields a perk with a single
			/// GPE_FISH_PROBABILITY effect of 2 unless edited.
			/// </summary>
			public List<PerkEffectData> Effects = new List<PerkEffectData> {new PerkEffectData()};

			public PerkInSlot ToProto()
			{
				var result = new PerkInSlot
				{
					perkId = perkId
				};
				result.perkEffects.AddRange(Effects.Select(e => e.ToProto()));
				return result;
			}
		}

		[Serializable]
		public class LevelUpData
		{
			public int currentLevel = 3;
			public int gainedLevelsToNextFishery = 4;
			public int requiredLevelsToNextFishery = 8;

			public int hc = 50;

			public LevelUpMessage ToProto()
			{
				var m = new LevelUpMessage();

				m.currentLevel = currentLevel;
				m.gainedLevelsToNextFishery = gainedLevelsToNextFishery;
				m.requiredLevelsToNextFishery = requiredLevelsToNextFishery;

				return m;
			}
		}

		[Serializable]
		public class PlayerGeneralInfoData
		{
			public string id = "1";
			public string name = "stubplayer";
			public string country = "pl";
			public string facebookUserId = "";
			public int rank;
			public int thropies;
			public string leagueId;
			public int level;
			public string clanName;
			public int clanBadge;

			private static string[] leagues = new string[]
			{
				"rank_1_roach",
				"rank_2_perch",
				"rank_3_bass",
				"rank_4_golden_dorado",
				"rank_5_salmon",
				"rank_6_carp",
				"rank_7_pike",
				"rank_8_catfish",
				"rank_9_sturgeon",
				"rank_10_shark"
			};

			public PlayerGeneralInfo ToProto()
			{
				// The id "current_player" returns the shared lastPlayerGeneralInfo object itself
				// rather than a new message, and null if no profile has passed through yet.
				if (id == "current_player")
					return lastPlayerGeneralInfo;

				return new PlayerGeneralInfo
				{
					id = id,
					name = name,
					country = country,
					rank = rank,
					facebookUserId = facebookUserId,
					throphies = thropies,
					leagueId = leagueId,
					level = level,
					clanName = clanName,
					clanBadge = clanBadge
				};
			}

			public void Random()
			{
				// Id comes from the current clock through ToBinary. Integer
				// UnityEngine.Random.Range excludes its upper bound, so rank falls in 0..9,
				// trophies in 0..999 and level in 1..49.
				id = DateTime.Now.ToBinary().ToString();
				name = "Player " + UnityEngine.Random.Range(0, 10000);
				country = "pl";
				rank = UnityEngine.Random.Range(0, 10);
				thropies = UnityEngine.Random.Range(0, 1000);
				leagueId = leagues[UnityEngine.Random.Range(0, leagues.Length - 1)];
				level = UnityEngine.Random.Range(1, 50);
				clanName = "";
				clanBadge = 0;
			}
		}

		[Serializable]
		public class ClanInfoData
		{
			public int id = 1;
			public string name = "jakis klan";
			public int badge = 1;
			public int location = 2;
			public int members = 10;
			public int membersLimit = 20;
			public int trophies = 10;
			public string description = "jakis opis";
			public ClanType type = ClanType.OPEN;
			public bool applicationSend = false;
			public int prestigePoints = 100;

			public ClanInfo ToProto()
			{
				return new ClanInfo
				{
					id = id,
					name = name,
					badge = badge,
					location = location,
					members = members,
					membersLimit = membersLimit,
					trophies = trophies,
					description = description,
					type = type,
					applicationSend = applicationSend,
					prestigePoints = prestigePoints
				};
			}
		}


		/// <summary>
		/// The maps must exist before any AcceptRequest, AcceptResponse, ProcessRequests or
		/// ProcessResponse call, since those read them without a null check.
		/// </summary>
		protected void Awake()
		{
			GenerateMethodMap();
		}

		public override AcceptRequestMode AcceptRequest(IExtensible request)
		{
			if (disableRequests)
				return AcceptRequestMode.NoAccept;

			// Types without a ProcessRequest handler are declined. Handled types use the mode from
			// StubRequestAccept, or AcceptAndBlock when that attribute is absent.
			RequestData result;
			if (!requestMethodMap.TryGetValue(request.GetType(), out result))
				return AcceptRequestMode.NoAccept;

			return result.AcceptMode;
		}

		public override AcceptResponseMode AcceptResponse(IExtensible response)
		{
			if (disableResponses)
				return AcceptResponseMode.NoAccept;

			// Only response types with a ProcessResponse handler are accepted, and ProcessResponse
			// relies on that.
			return responseMethodMap.ContainsKey(response.GetType()) ? AcceptResponseMode.Accept : AcceptResponseMode.NoAccept;
		}

		public override void ProcessRequests(int serialNumber, List<IExtensible> requests)
		{
			// Runs as a coroutine so replies arrive on a later frame, after the configured delay.
			StartCoroutine(DoProcessRequests(serialNumber, requests));
		}
		
		public override bool ProcessResponse(IExtensible response)
		{
			// Profile data is captured before the handler runs, so lastPlayerGeneralInfo follows
			// the latest PlayerInfo or MyProfileReply even if the handler cancels it.
			PlayerInfo playerInfo = response as PlayerInfo;
			if (playerInfo != null && playerInfo.generalInfo != null)
				lastPlayerGeneralInfo = playerInfo.generalInfo;

			MyProfileReply profileReply = response as MyProfileReply;
			if (profileReply != null && profileReply.playerInfo != null && profileReply.playerInfo.generalInfo != null)
				lastPlayerGeneralInfo = profileReply.playerInfo.generalInfo;

			acceptResponse = true;

			// The indexer throws KeyNotFoundException for a type with no handler, so call this
			// only after AcceptResponse returned Accept.
			responseMethodMap[response.GetType()].Method.Invoke(this, new object[]{response});

			return acceptResponse;
		}

		protected void CancelResponse()
		{
			acceptResponse = false;
		}

		private IEnumerator DoProcessRequests(int serialNumber, List<IExtensible> requests)
		{
			// The delay is the largest handler time in the batch. For example, requests timed at
			// 0.1 and 0.5 seconds get all their replies together after 0.5 seconds, each with the
			// same serial number.
			float time = 0;

			List<IExtensible> result = new List<IExtensible>();
			var newResponse = new List<IExtensible>();
			foreach (IExtensible request in requests)
			{
				// Handlers run at once in request order and append their replies to newResponse,
				// which is cleared before each handler; only delivery waits. A request type
				// missing from the map throws here.
				newResponse.Clear();
				RequestData data = requestMethodMap[request.GetType()];
				time = Mathf.Max(time, data.Time);

				data.Method.Invoke(this, new object[] { request, newResponse });
				result.AddRange(newResponse);
			}
			
			yield return new WaitForSeconds(time);

			if (onResponse != null)
			{
				foreach (IExtensible one in result)
					onResponse(this, serialNumber, one);
			}
		}

		private void GenerateMethodMap()
		{
			requestMethodMap = new Dictionary<Type, RequestData>();
			responseMethodMap = new Dictionary<Type, ResponseData>();

			// GetMethods returns only public methods, including inherited ones, so subclass
			// handlers must be public. Dictionary.Add throws if two handlers share a type. The
			// class's own ProcessResponse(IExtensible) override also matches and is keyed under
			// IExtensible, which no runtime message type equals, so that entry is never looked up.
			foreach (var method in GetType().GetMethods())
			{
				RequestData request = GetRequestData(method);
				if (request != null)
					requestMethodMap.Add(request.RequestType, request);

				ResponseData response = GetResponseData(method);
				if (response != null)
					responseMethodMap.Add(response.ResponseType, response);
			}
		}

		/// <summary>
		/// Qualifies only a method named ProcessRequest with exactly two parameters: a type
		/// implementing IExtensible, then exactly List&lt;IExtensible&gt;.
		/// </summary>
		private RequestData GetRequestData(MethodInfo method)
		{
			if (method.Name != "ProcessRequest")
				return null;
			
			var parameters = method.GetParameters();
			if (parameters.Length != 2)
				return null;

			if (!typeof(IExtensible).IsAssignableFrom(parameters[0].ParameterType))
				return null;

			if (parameters[1].ParameterType != typeof(List<IExtensible>))
				return null;

			StubRequestTime time = GetAttribute<StubRequestTime>(method);
			StubRequestAccept acceptMode = GetAttribute<StubRequestAccept>(method);

			// Missing attributes fall back to AcceptAndBlock and to defaultRequestTime as read at
			// Awake, so later inspector edits do not change existing entries.
			return new RequestData
			{
				RequestType = parameters[0].ParameterType,
				Method = method,
				Time = time == null ? defaultRequestTime : time.Time,
				AcceptMode = acceptMode == null ? AcceptRequestMode.AcceptAndBlock : acceptMode.AcceptMode,
			};
		}

		private ResponseData GetResponseData(MethodInfo method)
		{
			// Qualifies only a method named ProcessResponse with one parameter whose type
			// implements IExtensible.
			if (method.Name != "ProcessResponse")
				return null;

			var parameters = method.GetParameters();
			if (parameters.Length != 1)
				return null;

			if (!typeof(IExtensible).IsAssignableFrom(parameters[0].ParameterType))
				return null;
			
			return new ResponseData
			{
				ResponseType = parameters[0].ParameterType,
				Method = method
			};
		}
		
		private T GetAttribute<T>(MethodInfo method) where T : System.Attribute
		{
			// Inherited attributes count, and only the first match is returned.
			object[] attributes = method.GetCustomAttributes(typeof(T), true);
			if (attributes == null || attributes.Length == 0)
				return null;

			return attributes[0] as T;
		}

		/// <summary>
		/// One handler entry: Time is the batch delay in seconds, and AcceptMode is what
		/// AcceptRequest returns.
		/// </summary>
		private class RequestData
		{
			public Type RequestType;
			public float Time;
			public MethodInfo Method;
			public AcceptRequestMode AcceptMode;
		}

		private class ResponseData
		{
			public Type ResponseType;
			public MethodInfo Method;
		}

		/// <summary>
		/// Lets subclasses push an unsolicited message with serial number -1; it is dropped when
		/// disableResponses is set or nobody listens.
		/// </summary>
		protected void GenerateAsynchronousResponse(IExtensible response)
		{
			if (disableResponses)
				return;

			if (onResponse != null)
				onResponse(this, -1, response);
		}
	}
}

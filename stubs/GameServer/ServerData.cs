// Part of the game server's stand-in: the data it serves, read from the small content data file
// shipped beside it (content.json): the content model, the translations, the new player's
// profile (the reply to MyProfileRequest) and welcome reward, the words refused in players'
// texts, and the clans, fish records and event, challenge and championship scores of other players.
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text.Json;
using System.Text.Json.Serialization;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Proto.Content;
using Assets.Code.Utils;

namespace GameServer
{
    public class ServerData
    {
        public const string FILE_NAME = "content.json";

        public GameModelProto gameModel { get; set; } = new GameModelProto();

        public List<Assets.Code.Model.Proto.Lockit> lockits { get; } = new List<Assets.Code.Model.Proto.Lockit>();

        /// <summary>The translations into the other languages, by language code: each replaces the text of its id.</summary>
        public Dictionary<string, List<Assets.Code.Model.Proto.Lockit>> languageLockits { get; } = new Dictionary<string, List<Assets.Code.Model.Proto.Lockit>>();

        public MyProfileReply profile { get; set; } = new MyProfileReply();

        /// <summary>The pack a new player is given to claim at the first login.</summary>
        public string welcomeReward { get; set; }

        /// <summary>The gift codes a player may claim, with the pack each gives.</summary>
        public Dictionary<string, string> giftCodes { get; } = new Dictionary<string, string>();

        /// <summary>The words a player's text may not hold.</summary>
        public List<string> profanities { get; } = new List<string>();

        /// <summary>The clans other players found.</summary>
        public List<DetailedClanInfo> clans { get; } = new List<DetailedClanInfo>();
        /// <summary>The lures other players ask their clans for, by clan id.</summary>
        public Dictionary<long, List<ClanDonationsInfo>> clanLureRequests { get; } = new Dictionary<long, List<ClanDonationsInfo>>();
        /// <summary>Players without a clan: each applies to a clan the player leads whose required trophies they have.</summary>
        public List<PlayerGeneralInfo> clanApplicants { get; } = new List<PlayerGeneralInfo>();
        /// <summary>The invitations other players sent the player.</summary>
        public List<ClanInvitationInfo> clanInvitations { get; } = new List<ClanInvitationInfo>();
        /// <summary>The fish records of the other players, by player id.</summary>
        public Dictionary<string, List<FishInstance>> fishRecords { get; } = new Dictionary<string, List<FishInstance>>();
        /// <summary>The other players' scores in the short events and challenges (by their id) and the championships ("championship"), by player id.</summary>
        public Dictionary<string, Dictionary<string, int>> scores { get; } = new Dictionary<string, Dictionary<string, int>>();

        /// <summary>The content model as the client downloads it.</summary>
        [JsonIgnore]
        public byte[] ContentBytes { get; private set; }

        /// <summary>Lower-case hex MD5 of ContentBytes, sent in the login reply.</summary>
        [JsonIgnore]
        public string ContentHash { get; private set; }

        public static ServerData Load(string path = null)
        {
            path ??= Path.Combine(Path.GetDirectoryName(typeof(ServerData).Assembly.Location), FILE_NAME);
            var options = new JsonSerializerOptions
            {
                PreferredObjectCreationHandling = JsonObjectCreationHandling.Populate,
                ReadCommentHandling = JsonCommentHandling.Skip,
                Converters = { new JsonStringEnumConverter() },
            };
            var data = JsonSerializer.Deserialize<ServerData>(File.ReadAllText(path), options);
            data.ContentBytes = ProtoUtils.EncodeMessage(data.gameModel);
            data.ContentHash = System.Convert.ToHexString(MD5.HashData(data.ContentBytes)).ToLowerInvariant();
            return data;
        }
    }
}

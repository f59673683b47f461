// Part of the game server's stand-in: the player's state and the answer to each request. Hello,
// login, profile, challenge, profanity check and name change requests get the replies the client waits for, built
// from the data file and the state; any other request named "XRequest" gets an "XReply" of
// default values.
using System;
using System.Collections.Generic;
using Assets.Code.Model.Proto;
using ProtoBuf;

namespace GameServer
{
    public class ServerState
    {
        private readonly Dictionary<Type, Func<IExtensible, IEnumerable<IExtensible>>> handlers = new Dictionary<Type, Func<IExtensible, IEnumerable<IExtensible>>>();
        private int nextPlayerNumber = 1;
        private int nameChanges;

        public ServerState(ServerData data)
        {
            Data = data;
            On<Hello>(OnHello);
            On<LoginRequest>(OnLogin);
            handlers[typeof(MyProfileRequest)] = request => new IExtensible[] { Data.profile, NameChangePossibility() };
            handlers[typeof(NameChangeRequest)] = request => OnNameChange((NameChangeRequest)request);
            On<CheckProfanityWordsRequest>(request => new CheckProfanityWordsReply
            {
                isAcceptable = !Data.profanities.Exists(word => (request.message ?? "").Contains(word, StringComparison.OrdinalIgnoreCase))
            });
            // The content holds no challenge.
            On<ChallengeStatusRequest>(request => new ChallengeStatusReply { state = ChallengeStatusReply.State.Unavailable });
        }

        public ServerData Data { get; }

        /// <summary>The auth ids handed out, with the player id of each.</summary>
        public Dictionary<string, string> Players { get; } = new Dictionary<string, string>();

        /// <summary>Sets the answer to a request type; a test may add its own.</summary>
        public void On<TRequest>(Func<TRequest, IExtensible> handler) where TRequest : IExtensible =>
            handlers[typeof(TRequest)] = request => new[] { handler((TRequest)request) };

        public List<IExtensible> Handle(IExtensible request)
        {
            if (handlers.TryGetValue(request.GetType(), out var handler))
                return new List<IExtensible>(handler(request));
            var replyType = ReplyTypeOf(request.GetType());
            return replyType == null ? new List<IExtensible>() : new List<IExtensible> { DefaultReply(replyType) };
        }

        /// <summary>A reply of default values; an enum whose default is no value of it takes its
        /// first value, so that the reply can be sent.</summary>
        private static IExtensible DefaultReply(Type replyType)
        {
            var reply = (IExtensible)Activator.CreateInstance(replyType);
            foreach (var property in replyType.GetProperties())
                if (property.PropertyType.IsEnum && property.CanWrite && !Enum.IsDefined(property.PropertyType, property.GetValue(reply)))
                    property.SetValue(reply, Enum.GetValues(property.PropertyType).GetValue(0));
            return reply;
        }

        private static Type ReplyTypeOf(Type requestType)
        {
            string name = requestType.FullName;
            foreach (var suffix in new[] { "Request", "Requrest" })
                if (name.EndsWith(suffix))
                    return requestType.Assembly.GetType(name.Substring(0, name.Length - suffix.Length) + "Reply");
            return null;
        }

        private NameChangePossibilityUpdate NameChangePossibility() =>
            new NameChangePossibilityUpdate { changePossible = nameChanges < Data.gameModel.settings.allowedNameChanges };

        /// <summary>
        /// A name within the content's length limits is taken while the player has name changes
        /// left; the player's info and the changes left follow the reply.
        /// </summary>
        private IEnumerable<IExtensible> OnNameChange(NameChangeRequest request)
        {
            var settings = Data.gameModel.settings;
            string name = request.newName ?? "";
            if (nameChanges >= settings.allowedNameChanges || settings.nameLength == null
                || name.Length < settings.nameLength.min || name.Length > settings.nameLength.max)
                return new IExtensible[] { new NameChangeReply { result = false } };
            nameChanges++;
            Data.profile.playerInfo.generalInfo.name = name;
            return new IExtensible[] { new NameChangeReply { result = true }, Data.profile.playerInfo, NameChangePossibility() };
        }

        private IExtensible OnHello(Hello hello)
        {
            var reply = new HelloReply { isVersionCurrent = true };
            if (hello.needsAuthId)
            {
                reply.authId = Guid.NewGuid().ToString("N");
                Players[reply.authId] = null;
            }
            return reply;
        }

        private IExtensible OnLogin(LoginRequest request)
        {
            string key = request.authId ?? "";
            bool registration = !Players.TryGetValue(key, out var playerId) || playerId == null;
            if (registration)
            {
                playerId = "player" + nextPlayerNumber++;
                Players[key] = playerId;
            }
            var reply = new LoginReply
            {
                playerId = playerId,
                playerNumber = int.Parse(playerId.Substring("player".Length)),
                registration = registration,
                modelMD5 = Data.ContentHash,
                supportedLanguage = string.IsNullOrEmpty(request.language) ? "en" : request.language,
            };
            reply.lockits.AddRange(Data.lockits);
            return reply;
        }
    }
}

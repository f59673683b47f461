// Part of the game server's stand-in: the player's state and the answer to each request. Hello,
// login and profile requests get the replies the client waits for, built from the data file and
// the state; any other request named "XRequest" gets an "XReply" of default values.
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

        public ServerState(ServerData data)
        {
            Data = data;
            On<Hello>(OnHello);
            On<LoginRequest>(OnLogin);
            On<MyProfileRequest>(request => new MyProfileReply { playerInfo = Data.playerInfo });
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
            return replyType == null ? new List<IExtensible>() : new List<IExtensible> { (IExtensible)Activator.CreateInstance(replyType) };
        }

        private static Type ReplyTypeOf(Type requestType)
        {
            string name = requestType.FullName;
            foreach (var suffix in new[] { "Request", "Requrest" })
                if (name.EndsWith(suffix))
                    return requestType.Assembly.GetType(name.Substring(0, name.Length - suffix.Length) + "Reply");
            return null;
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

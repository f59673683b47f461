/*
 * Tests drive the game's managers against an in-process game server: one exchanges framed protobuf
 * requests with the server through the bottle client, one watches a client reach ERROR against a
 * closed port, and one checks level-gated feature locks. The collection classes share a
 * PlayerSession fixture: each constructor calls Begin and each test ends with End. The translation
 * test puts the server's lockits back before End so that later tests see the game's own
 * translations.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Assets.Code.Managers;
using Assets.Code.Model.Content;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;
using BottleClient;
using GameServer;
using UnityEngine;
using Xunit;
using LockitProto = Assets.Code.Model.Proto.Lockit;
using GameObject = UnityEngine.GameObject;

namespace Game.Tests
{
    public class ManagersTests
    {
        /// <summary>
        /// Sends one encoded request, with its code taken from the message type, then polls every
        /// 10 ms for the next frame for up to about 5 seconds. On timeout it returns null, and a
        /// caller reading payload would then throw. The first frame polled is taken as the reply,
        /// with no check that its request number matches.
        /// </summary>
        private static Frame Exchange(BottleClient.BottleClient client, int requestNo, ProtoBuf.IExtensible request)
        {
            client.SendRequest(ProtoUtils.GetCodeForType(request.GetType()), requestNo, ProtoUtils.EncodeMessage(request));
            var clock = Stopwatch.StartNew();
            Frame frame;
            while ((frame = client.PollNextFrame()) == null && clock.ElapsedMilliseconds < 5000)
                Thread.Sleep(10);
            return frame;
        }

        [Fact]
        public void ClientLogsInToTheServerStandInOverFrames()
        {
            // Server data is read from the test output directory, and its content hash is what the
            // login reply must report as the model MD5.
            var data = ServerData.Load(Path.Combine(AppContext.BaseDirectory, ServerData.FILE_NAME));
            using var server = new Server(new ServerState(data));
            server.Start();
            var client = new BottleClient.BottleClient(server.Host, (ushort)server.Port, false, BottleClient.BottleClient.DEVELOPMENT_PINS, "/", 1);
            // The client starts IDLE and is only asserted CONNECTED after the hello exchange.
            Assert.Equal(BottleClient.BottleClient.State.IDLE, client.GetState());
            client.Start();

            // The hello asks for an auth id, which both later logins reuse, and its frame must
            // carry request number 1 back.
            var helloFrame = Exchange(client, 1, new Hello { needsAuthId = true });
            Assert.Equal(1, helloFrame.requestNo);
            var hello = ProtoUtils.DecodeMessage<HelloReply>(helloFrame.payload);
            Assert.True(hello.isVersionCurrent);
            Assert.False(string.IsNullOrEmpty(hello.authId));
            Assert.Equal(BottleClient.BottleClient.State.CONNECTED, client.GetState());

            var loginFrame = Exchange(client, 2, new LoginRequest { authId = hello.authId });
            var login = ProtoUtils.DecodeMessage<LoginReply>(loginFrame.payload);
            // The first login with a fresh auth id registers a new player.
            Assert.True(login.registration);
            Assert.Equal(data.ContentHash, login.modelMD5);

            // The same auth id logs in to the same player, no longer as a registration.
            var again = ProtoUtils.DecodeMessage<LoginReply>(Exchange(client, 3, new LoginRequest { authId = hello.authId }).payload);
            Assert.Equal(login.playerId, again.playerId);
            Assert.False(again.registration);
        }

        [Fact]
        public void ClientFailsAfterItsRetriesWhenNoServerAnswers()
        {
            // Binding to port 0 lets the OS pick a free port, and stopping the listener at once
            // leaves that port closed, so the client finds no server there.
            var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            int port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            var client = new BottleClient.BottleClient("127.0.0.1", (ushort)port, false, BottleClient.BottleClient.DEVELOPMENT_PINS, "/", 0);
            client.Start();
            var clock = Stopwatch.StartNew();
            // Waits up to about 5 seconds for ERROR, and the assert after the loop fails if the
            // client never reaches it.
            while (client.GetState() != BottleClient.BottleClient.State.ERROR && clock.ElapsedMilliseconds < 5000)
                Thread.Sleep(10);
            Assert.Equal(BottleClient.BottleClient.State.ERROR, client.GetState());
        }

        [Fact]
        public void LockedFeatureStaysLockedBelowItsLevel()
        {
            EngineLoop.Reset();
            var manager = new GameObject("locks").AddComponent<LockFeatureManager>();
            var feature = new LockFeatureContentModel(5, "hint");
            manager.Setup(new[] { feature });
            var lockModel = manager.GetLockModel(feature.Id);

            // Level 5 is the feature's threshold: 4 keeps it locked, 5 unlocks it, and dropping
            // back to 1 locks it again, so the lock follows the current level both ways.
            manager.UpdatePlayerLevel(4);
            Assert.True(lockModel.Locked);
            manager.UpdatePlayerLevel(5);
            Assert.False(lockModel.Locked);
            manager.UpdatePlayerLevel(1);
            Assert.True(lockModel.Locked);
        }
    }

    /// <summary>The game's translations, in the game booted on the Player's scene (PlayerSession):
    /// the game's own are set again at the end.</summary>
    [Collection(PlayerCollection.NAME)]
    public class LockitManagerTests
    {
        /// <summary>
        /// Fixture shared across PlayerCollection, begun in the constructor and ended by each test
        /// itself.
        /// </summary>
        private readonly PlayerSession player;

        public LockitManagerTests(PlayerSession player)
        {
            this.player = player;
            player.Begin();
        }

        [Fact]
        public void LockitManagerTakesTheTranslationsOfTheLoginReply()
        {
            var lockitManager = Assets.Code.Game.Instance.LockitManager;
            int loaded = 0;
            lockitManager.lockitLoadedEvent += () => loaded++;
            var reply = new LoginReply();
            reply.lockits.Add(new LockitProto { id = "hello", value = "Hello" });
            // Two lockits share the id "hello", and the assert expects the later value "Hi" to
            // win.
            reply.lockits.Add(new LockitProto { id = "hello", value = "Hi" });

            lockitManager.SetupWithLockitReply(reply.lockits);

            // The loaded event fires once for the whole reply, not once per entry.
            Assert.Equal(1, loaded);
            Assert.Equal("Hi", Assets.Code.Utils.Lockit.GetLockit("hello"));
            // A language code with no translations yields the hash of an empty byte array.
            Assert.Equal(lockitManager.ComputeHash(new byte[0]), lockitManager.GetLanguageHash("xx"));
            // Restores the server's translations so later tests in the shared collection see the
            // game's own.
            lockitManager.SetupWithLockitReply(player.Server.State.Data.lockits);
            player.End();
        }
    }

    /// <summary>The publisher's sign-in, checked with the server from the game booted on the Player's scene.</summary>
    [Collection(PlayerCollection.NAME)]
    public class ZenvalorManagerTests
    {
        private readonly PlayerSession player;

        public ZenvalorManagerTests(PlayerSession player)
        {
            this.player = player;
            player.Begin();
        }

        /// <summary>The server refuses the sign-in check: the player is not signed in.</summary>
        [Fact]
        public void PublisherSignInCheckIsRefused()
        {
            var game = Assets.Code.Game.Instance;
            // Sends an empty user on the DEBUG platform, which the server refuses.
            game.ConnectionManager.SendData(new ZenvalorLoginCheckRequest { user = new ZenvalorUser(), platform = ZenvalorManager.ZenvalorPlatform.DEBUG.Convert() });
            // Runs the game for one second so the reply can arrive and be handled.
            player.Run(1f);
            Assert.NotEqual(ZenvalorManager.UserState.LOGGED, game.ZenvalorManager.State);
            player.Begin(); // the refusal is logged as an error by the connection
            player.End();
        }
    }

    /// <summary>Rewards claimed in the game booted on the Player's scene (PlayerSession).</summary>
    [Collection(PlayerCollection.NAME)]
    public class RewardClaimTests
    {
        private readonly PlayerSession player;

        public RewardClaimTests(PlayerSession player)
        {
            this.player = player;
            player.Begin();
        }

        [Fact]
        public void ClaimedRewardAddsItsResourcesToThePlayer()
        {
            var game = Assets.Code.Game.Instance;
            var resources = game.PlayerManager.Player.Resources;
            int soft = resources.SoftCurrency.Amount, hard = resources.HardCurrency.Amount;
            // The server grants the pack directly, and the client then wraps the granted proto in
            // a reward.
            var granted = player.Server.State.Rewards.Grant("pack_sc_1000");
            var reward = game.RewardManager.Create(granted);
            bool finished = false;

            game.RewardManager.ShowAndClaim(reward, () => finished = true);
            player.Run(1f);
            // Claiming the shown rewards is what lets the finished callback run.
            player.ClaimShownRewards();

            Assert.True(finished);
            Assert.True(reward.IsClaimed);
            // Only soft currency rises, by the amount of the main part's first resource, while
            // hard currency stays unchanged.
            Assert.Equal(soft + granted.mainPart.resources[0].amount, resources.SoftCurrency.Amount);
            Assert.Equal(hard, resources.HardCurrency.Amount);
            player.End();
        }
    }
}

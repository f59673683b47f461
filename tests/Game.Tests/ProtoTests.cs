/*
 * Round-trips protobuf messages through ProtoUtils and checks the table that maps message types to
 * numeric codes. EncodeMessage turns a message into bytes. DecodeMessage rebuilds it either from a
 * type argument or from a type looked up with GetTypeForCode. The batch test chains both
 * directions: each request becomes a SerializedMessage holding its code and bytes, and the
 * receiver uses each code to choose the decoder. Optional fields expose a Specified flag that
 * tells an unset field from one set to its default.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;
using ProtoBuf;
using Xunit;

namespace Game.Tests
{
    public class ProtoTests
    {
        [Fact]
        public void LoginRequestKeepsNestedAndRepeatedFields()
        {
            // Mixes a nested message, strings and an enum so that each kind of field is checked
            // after the round trip.
            var request = new LoginRequest
            {
                deviceInfo = new DeviceInfo { modelId = "phone", screenWidth = 720, screenHeight = 1280 },
                osVersion = "14",
                osType = OperatingSystemType.IOS,
                language = "en",
                authId = "auth",
                modelHash = "hash"
            };
            request.appLinkData.Add(new AppLinkData { referral = "friend", url = "app://a" });
            // The second entry sets only targetUrl, so its other fields must come back unset
            // rather than copied from the first.
            request.appLinkData.Add(new AppLinkData { targetUrl = "app://b" });

            var decoded = ProtoUtils.DecodeMessage<LoginRequest>(ProtoUtils.EncodeMessage(request));

            Assert.Equal("phone", decoded.deviceInfo.modelId);
            Assert.Equal(720, decoded.deviceInfo.screenWidth);
            Assert.Equal(1280, decoded.deviceInfo.screenHeight);
            Assert.Equal("14", decoded.osVersion);
            Assert.Equal(OperatingSystemType.IOS, decoded.osType);
            Assert.Equal("en", decoded.language);
            Assert.Equal("auth", decoded.authId);
            Assert.Equal("hash", decoded.modelHash);
            Assert.Equal(2, decoded.appLinkData.Count);
            Assert.Equal("friend", decoded.appLinkData[0].referral);
            Assert.Equal("app://a", decoded.appLinkData[0].url);
            Assert.Equal("app://b", decoded.appLinkData[1].targetUrl);
            // An optional field never set is not sent, so it comes back unset.
            Assert.False(decoded.facebookUserIdSpecified);
        }

        [Fact]
        public void MultiMessageCarriesEachRequestUnderItsCode()
        {
            // The way RequestProcessor batches requests and the server side unpacks them.
            var batch = new MultiMessageRequest();
            // Each message is stored with its own type's code (cast to uint for the code field)
            // and its encoded bytes.
            foreach (IExtensible message in new IExtensible[] { MarkSeen("lure_1"), new Hello { versionCode = 7 } })
                batch.requests.Add(new SerializedMessage { code = (uint)ProtoUtils.GetCodeForType(message.GetType()), data = ProtoUtils.EncodeMessage(message) });

            // Decodes through the code lookup instead of the generic overload, which is the
            // receiving side's path; the result comes back untyped and is cast.
            var decoded = (MultiMessageRequest)ProtoUtils.DecodeMessage(ProtoUtils.GetTypeForCode(ProtoUtils.GetCodeForType(typeof(MultiMessageRequest))), ProtoUtils.EncodeMessage(batch));

            Assert.Equal(2, decoded.requests.Count);
            // Every part is decoded by the code it carries, and the asserts check that the batch
            // keeps its order.
            var parts = decoded.requests.ConvertAll(r => ProtoUtils.DecodeMessage(ProtoUtils.GetTypeForCode((int)r.code), r.data));
            Assert.Equal(new[] { "lure_1" }, Assert.IsType<MarkLureAsSeenRequest>(parts[0]).lureIds);
            Assert.Equal(7, Assert.IsType<Hello>(parts[1]).versionCode);
        }

        private static MarkLureAsSeenRequest MarkSeen(string lureId)
        {
            var request = new MarkLureAsSeenRequest();
            request.lureIds.Add(lureId);
            return request;
        }

        [Fact]
        public void CodesNameMessagesOnlyAndFitTheFrame()
        {
            int loginCode = ProtoUtils.GetCodeForType(typeof(LoginRequest));
            // A request and its reply must get different codes, or the receiver could not tell
            // them apart.
            Assert.NotEqual(loginCode, ProtoUtils.GetCodeForType(typeof(LoginReply)));
            // The code must lie within 0..0xfff, so at most 4096 codes fit.
            Assert.InRange(ProtoUtils.GetCodeForType(typeof(WorldFishRecordRequest)), 0, 0xfff);
            // Enums are known to the serializer but are never sent on their own.
            Assert.Throws<KeyNotFoundException>(() => ProtoUtils.GetCodeForType(typeof(OperatingSystemType)));
            // The code just after ActivationElementCollectionInfo's maps to no type, so the lookup
            // throws instead of returning null.
            Assert.Throws<KeyNotFoundException>(() => ProtoUtils.GetTypeForCode(ProtoUtils.GetCodeForType(typeof(ActivationElementCollectionInfo)) + 1));
            // GiftCodeInvalid, appended after the sorted table, is still dispatched by its code.
            Assert.IsType<GiftCodeInvalid>(ProtoUtils.GetTypeForCode(ProtoUtils.GetCodeForType(typeof(GiftCodeInvalid))).DecodeMessage(new byte[0]));
        }

        [Fact]
        public void ChallengeStatusReplyCarriesEachChallenge()
        {
            // ChallengesManager reads one part per challenge and auto-claims on timeToAutoClaim.
            var reply = new ChallengeStatusReply { state = ChallengeStatusReply.State.Live };
            // timeToAutoClaim is set explicitly to 0, and that still marks it as specified even
            // though 0 is the default.
            reply.challengeStatuses.Add(new ChallengeStatusReplyPart { state = ChallengeStatusReplyPart.State.REWARDED, challengeId = "c1", timeToAutoClaim = 0 });
            reply.challengeStatuses.Add(new ChallengeStatusReplyPart { state = ChallengeStatusReplyPart.State.STARTED_AND_ACTIVE, challengeId = "c2", timeToEnd = 90000, sourceId = "event" });

            // Decoding must keep part order, each part's state, and which optional fields were
            // set.
            var decoded = ProtoUtils.DecodeMessage<ChallengeStatusReply>(ProtoUtils.EncodeMessage(reply));

            Assert.Equal(ChallengeStatusReply.State.Live, decoded.state);
            Assert.Equal(new[] { "c1", "c2" }, decoded.challengeStatuses.ConvertAll(p => p.challengeId));
            Assert.True(decoded.challengeStatuses[0].timeToAutoClaimSpecified);
            // The second part never set timeToAutoClaim, so it decodes as unspecified, unlike the
            // first part's explicit 0.
            Assert.False(decoded.challengeStatuses[1].timeToAutoClaimSpecified);
            Assert.Equal(ChallengeStatusReplyPart.State.STARTED_AND_ACTIVE, decoded.challengeStatuses[1].state);
            Assert.Equal(90000, decoded.challengeStatuses[1].timeToEnd);
            Assert.Equal("event", decoded.challengeStatuses[1].sourceId);
        }
    }
}

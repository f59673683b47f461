/*
 * Answers a duel friends ranking request with a fixed reply set up in the Unity inspector. The
 * nested serializable classes mirror the reply messages, and each converts itself into its
 * message, down to the player info, so that one call builds the whole reply that is added to the
 * result list.
 */
using System.Linq;
using Assets.Code.Model.Proto;
using ProtoBuf;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Code.Managers.Network
{
    public class StubFriendRankingProcessor : StubRequestProcessor
    {
        [SerializeField]
        private GetDuelFriendsRankingReplyData friendsReply;

        public void ProcessRequest(GetDuelFriendsRankingRequest request, List<IExtensible> result)
        {
            // The request is ignored, and each call adds a newly built reply made from the same
            // serialized data.
            result.Add(friendsReply.ToProto());
        }

        [System.Serializable]
        public class GetDuelFriendsRankingReplyData
        {
            public List<DuelRankingEntryData> friends;
            public int myPlace;
            public int points;

            public GetDuelFriendsRankingReply ToProto()
            {
                var reply = new GetDuelFriendsRankingReply();
                // Entries keep their inspector order, and their places are copied as entered
                // rather than worked out from points.
                reply.friends.AddRange(friends.Select(f => f.ToProto()));
                reply.myPlace = myPlace;
                reply.points = points;
                return reply;
            }
        }

        [System.Serializable]
        public class DuelRankingEntryData
        {
            public int place;
            public PlayerGeneralInfoData playerInfo;
            public int points;

            public DuelRankingEntry ToProto()
            {
                return new DuelRankingEntry
                {
                    place = place,
                    playerInfo = playerInfo.ToProto(),
                    points = points
                };
            }
        }
    }
}

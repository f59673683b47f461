/*
 * Checks that content-model proto messages survive a trip through ProtoSerializer with their
 * nested messages, repeated fields, enums and unset optional fields intact. RoundTrip serializes
 * into a memory stream, rewinds it and deserializes the bytes as the same type, so each test
 * compares a decoded copy with the message it built.
 */
using System.IO;
using Assets.Code.Model.Proto.Content;
using Xunit;

namespace Game.Tests
{
    public class ContentProtoTests
    {
        private static T RoundTrip<T>(T message)
        {
            var serializer = new ProtoSerializer();
            using (var stream = new MemoryStream())
            {
                serializer.Serialize(stream, message);
                // Rewinding matters because Deserialize reads from the current position, which
                // after writing is the end of the stream.
                stream.Position = 0;
                return (T)serializer.Deserialize(stream, null, typeof(T));
            }
        }

        [Fact]
        public void ContentModelKeepsNestedAndRepeatedFields()
        {
            // rank and availableFrom are set only on the first lure, so the second lure shows how
            // fields that were never assigned come back.
            var lure = new LureProto { id = "lure_1", rank = "RARE", availableFrom = new DateProto { date = "2020-01-02" } };
            lure.listOfUpgrades.Add("upgrade_1");
            lure.listOfUpgrades.Add("upgrade_2");
            var content = new GameModelProto();
            content.lureTable.Add(lure);
            // False is assigned on purpose here, to check that an explicit default value is still
            // written and marked as specified.
            content.lureTable.Add(new LureProto { id = "lure_2", isConsumable = false });

            var decoded = RoundTrip(content);

            // ConvertAll keeps list order, so this also checks that repeated entries decode in the
            // order they were added.
            Assert.Equal(new[] { "lure_1", "lure_2" }, decoded.lureTable.ConvertAll(l => l.id));
            var first = decoded.lureTable[0];
            Assert.Equal("RARE", first.rank);
            Assert.Equal("2020-01-02", first.availableFrom.date);
            Assert.Equal(new[] { "upgrade_1", "upgrade_2" }, first.listOfUpgrades);
            // An explicit false is sent and comes back as set; a field never set stays unset.
            Assert.True(decoded.lureTable[1].isConsumableSpecified);
            Assert.False(decoded.lureTable[1].rankSpecified);
            Assert.Null(decoded.lureTable[1].availableFrom);
        }

        [Fact]
        public void EnumsTravelAsTheirWireNumbers()
        {
            var perk = new GuaranteedPerkProto { amount = 1, perkRarity = PerkRarityEnumProto.EPIC_PERK };
            var serializer = new ProtoSerializer();
            using (var stream = new MemoryStream())
            {
                // In the protobuf wire format a tag byte is the field number shifted left by
                // three, with the wire type in the low bits, so varint fields 1 and 2 give 0x08
                // and 0x10.
                serializer.Serialize(stream, perk);
                // Field 1 = 1, field 2 = 2 (EPIC_PERK's number).
                Assert.Equal(new byte[] { 0x08, 0x01, 0x10, 0x02 }, stream.ToArray());
            }
            Assert.Equal(PerkRarityEnumProto.EPIC_PERK, RoundTrip(perk).perkRarity);
        }

        [Fact]
        public void RepeatedFieldIsFollowedByTheNextFieldOfTheSameMessage()
        {
            // The condition's last field (2) and the target's goals field (2) share a number.
            var target = new EventRodEvolveTargetProto { id = "rod_evolve" };
            target.conditions.Add(new EventConditionProto { condition = "fishery_1", conditionType = EventConditionEnumProto.FISHERY });
            target.goals.Add(new EventNoneGoalProto { id = "goal_1", points = 10 });
            var content = new GameModelProto();
            content.seRodEvolveTargetTable.Add(target);

            var decoded = RoundTrip(content).seRodEvolveTargetTable[0];

            // One condition and one goal mean that the second field 2 was read as the target's
            // goals and not as another condition field.
            Assert.Single(decoded.conditions);
            Assert.Equal("fishery_1", decoded.conditions[0].condition);
            Assert.Equal(new[] { "goal_1" }, decoded.goals.ConvertAll(g => g.id));
            Assert.Equal("rod_evolve", decoded.id);
        }
    }
}

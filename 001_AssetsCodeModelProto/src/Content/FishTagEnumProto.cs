/*
 * Lists the fish tags as a protobuf-net enum contract, so each tag is written to the wire and to
 * storage as its integer Value rather than as its C# name. Zero is the empty tag, 1 to 13 are
 * descriptive FLORIDA tags and 14 to 19 are descriptive HAWAII tags. From 20 to 154 the values run
 * in fifteen blocks of nine numbered tags, one block per location prefix, in a fixed order. Every
 * Name string in the attributes equals its member name, and every Value equals the member's C#
 * constant, so the schema names and numbers match the code.
 */
namespace Assets.Code.Model.Proto.Content {
  /// <summary>
  /// The contract name labels this enum in the schema protobuf-net exposes. Binary payloads carry
  /// only member numbers, so renaming the C# type leaves data already encoded readable.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"FishTagEnumProto")]
  public enum FishTagEnumProto
  {
          
    /// <summary>
    /// Zero is the C# default for any enum, so a field, array slot or new object of this type holds
    /// FISH_TAG_NONE until something assigns it. In protobuf encoding a zero enum is also the
    /// smallest value and takes one varint byte.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"FISH_TAG_NONE", Value=0)]
    FISH_TAG_NONE = 0,
            
    /// <summary>
    /// Descriptive FLORIDA tags occupy 1 through 13, thirteen consecutive values ending with
    /// FLORIDA_SOLITARY. They share the FLORIDA prefix with the numbered FLORIDA_TAG block at 20 to
    /// 28, but they are separate members with separate numbers.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"FLORIDA_SNAPPER", Value=1)]
    FLORIDA_SNAPPER = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FLORIDA_TOOTHED", Value=2)]
    FLORIDA_TOOTHED = 2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FLORIDA_COLOR_CHANGING", Value=3)]
    FLORIDA_COLOR_CHANGING = 3,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FLORIDA_CARTILAGINOUS_FISH", Value=4)]
    FLORIDA_CARTILAGINOUS_FISH = 4,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FLORIDA_SCHOOL", Value=5)]
    FLORIDA_SCHOOL = 5,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FLORIDA_GROUPER", Value=6)]
    FLORIDA_GROUPER = 6,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FLORIDA_DEMERSAL", Value=7)]
    FLORIDA_DEMERSAL = 7,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FLORIDA_NOCTURNAL", Value=8)]
    FLORIDA_NOCTURNAL = 8,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FLORIDA_FAST", Value=9)]
    FLORIDA_FAST = 9,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FLORIDA_TERRITORIAL", Value=10)]
    FLORIDA_TERRITORIAL = 10,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FLORIDA_HERMAPHRODITES", Value=11)]
    FLORIDA_HERMAPHRODITES = 11,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FLORIDA_BIG_FISH", Value=12)]
    FLORIDA_BIG_FISH = 12,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FLORIDA_SOLITARY", Value=13)]
    FLORIDA_SOLITARY = 13,
            
    /// <summary>
    /// Descriptive HAWAII tags fill 14 through 19, six values placed directly after the Florida
    /// descriptive block with no gap. The numbered HAWAII_TAG members further down start at 101, so
    /// the same prefix covers two ranges that do not overlap.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"HAWAII_SHARKS_AND_RAYS", Value=14)]
    HAWAII_SHARKS_AND_RAYS = 14,
            
    [global::ProtoBuf.ProtoEnum(Name=@"HAWAII_MARLINS", Value=15)]
    HAWAII_MARLINS = 15,
            
    [global::ProtoBuf.ProtoEnum(Name=@"HAWAII_TUNAS_AND_POMFRETS", Value=16)]
    HAWAII_TUNAS_AND_POMFRETS = 16,
            
    /// <summary>
    /// The member and its Name string are both spelled HAWAII_ELONGATETD. Binary protobuf writes
    /// only the number 17, so the spelling matters for code and for anything that matches tags by
    /// name. Renaming it in one place and not the other would make the C# name differ from the
    /// schema name.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"HAWAII_ELONGATETD", Value=17)]
    HAWAII_ELONGATETD = 17,
            
    [global::ProtoBuf.ProtoEnum(Name=@"HAWAII_RED", Value=18)]
    HAWAII_RED = 18,
            
    [global::ProtoBuf.ProtoEnum(Name=@"HAWAII_HAWAIIANS", Value=19)]
    HAWAII_HAWAIIANS = 19,
            
    /// <summary>
    /// Numbered tags start here: from 20 on, each location prefix gets nine consecutive values,
    /// _TAG_1 to _TAG_9. A member's value is 20 + 9 × block + (n − 1), with blocks counted from 0
    /// in the order FLORIDA, GUNTERSVILLE, KENAI and so on. So FLORIDA_TAG_1 is 20 + 0 + 0 = 20 and
    /// FLORIDA_TAG_9 is 20 + 0 + 8 = 28.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"FLORIDA_TAG_1", Value=20)]
    FLORIDA_TAG_1 = 20,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FLORIDA_TAG_2", Value=21)]
    FLORIDA_TAG_2 = 21,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FLORIDA_TAG_3", Value=22)]
    FLORIDA_TAG_3 = 22,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FLORIDA_TAG_4", Value=23)]
    FLORIDA_TAG_4 = 23,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FLORIDA_TAG_5", Value=24)]
    FLORIDA_TAG_5 = 24,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FLORIDA_TAG_6", Value=25)]
    FLORIDA_TAG_6 = 25,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FLORIDA_TAG_7", Value=26)]
    FLORIDA_TAG_7 = 26,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FLORIDA_TAG_8", Value=27)]
    FLORIDA_TAG_8 = 27,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FLORIDA_TAG_9", Value=28)]
    FLORIDA_TAG_9 = 28,
            
    /// <summary>
    /// GUNTERSVILLE is block 1, so its tags run 29 to 37; GUNTERSVILLE_TAG_1 is 20 + 9 × 1 + 0 =
    /// 29.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GUNTERSVILLE_TAG_1", Value=29)]
    GUNTERSVILLE_TAG_1 = 29,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GUNTERSVILLE_TAG_2", Value=30)]
    GUNTERSVILLE_TAG_2 = 30,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GUNTERSVILLE_TAG_3", Value=31)]
    GUNTERSVILLE_TAG_3 = 31,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GUNTERSVILLE_TAG_4", Value=32)]
    GUNTERSVILLE_TAG_4 = 32,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GUNTERSVILLE_TAG_5", Value=33)]
    GUNTERSVILLE_TAG_5 = 33,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GUNTERSVILLE_TAG_6", Value=34)]
    GUNTERSVILLE_TAG_6 = 34,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GUNTERSVILLE_TAG_7", Value=35)]
    GUNTERSVILLE_TAG_7 = 35,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GUNTERSVILLE_TAG_8", Value=36)]
    GUNTERSVILLE_TAG_8 = 36,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GUNTERSVILLE_TAG_9", Value=37)]
    GUNTERSVILLE_TAG_9 = 37,
            
    /// <summary>
    /// KENAI is block 2, with values 38 to 46; for example, KENAI_TAG_4 is 20 + 18 + 3 = 41, which
    /// matches its constant.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"KENAI_TAG_1", Value=38)]
    KENAI_TAG_1 = 38,
            
    [global::ProtoBuf.ProtoEnum(Name=@"KENAI_TAG_2", Value=39)]
    KENAI_TAG_2 = 39,
            
    [global::ProtoBuf.ProtoEnum(Name=@"KENAI_TAG_3", Value=40)]
    KENAI_TAG_3 = 40,
            
    [global::ProtoBuf.ProtoEnum(Name=@"KENAI_TAG_4", Value=41)]
    KENAI_TAG_4 = 41,
            
    [global::ProtoBuf.ProtoEnum(Name=@"KENAI_TAG_5", Value=42)]
    KENAI_TAG_5 = 42,
            
    [global::ProtoBuf.ProtoEnum(Name=@"KENAI_TAG_6", Value=43)]
    KENAI_TAG_6 = 43,
            
    [global::ProtoBuf.ProtoEnum(Name=@"KENAI_TAG_7", Value=44)]
    KENAI_TAG_7 = 44,
            
    [global::ProtoBuf.ProtoEnum(Name=@"KENAI_TAG_8", Value=45)]
    KENAI_TAG_8 = 45,
            
    [global::ProtoBuf.ProtoEnum(Name=@"KENAI_TAG_9", Value=46)]
    KENAI_TAG_9 = 46,
            
    /// <summary>
    /// AMAZON is block 3 and runs 47 to 55, continuing the nine-per-block stride without gaps.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"AMAZON_TAG_1", Value=47)]
    AMAZON_TAG_1 = 47,
            
    [global::ProtoBuf.ProtoEnum(Name=@"AMAZON_TAG_2", Value=48)]
    AMAZON_TAG_2 = 48,
            
    [global::ProtoBuf.ProtoEnum(Name=@"AMAZON_TAG_3", Value=49)]
    AMAZON_TAG_3 = 49,
            
    [global::ProtoBuf.ProtoEnum(Name=@"AMAZON_TAG_4", Value=50)]
    AMAZON_TAG_4 = 50,
            
    [global::ProtoBuf.ProtoEnum(Name=@"AMAZON_TAG_5", Value=51)]
    AMAZON_TAG_5 = 51,
            
    [global::ProtoBuf.ProtoEnum(Name=@"AMAZON_TAG_6", Value=52)]
    AMAZON_TAG_6 = 52,
            
    [global::ProtoBuf.ProtoEnum(Name=@"AMAZON_TAG_7", Value=53)]
    AMAZON_TAG_7 = 53,
            
    [global::ProtoBuf.ProtoEnum(Name=@"AMAZON_TAG_8", Value=54)]
    AMAZON_TAG_8 = 54,
            
    [global::ProtoBuf.ProtoEnum(Name=@"AMAZON_TAG_9", Value=55)]
    AMAZON_TAG_9 = 55,
            
    /// <summary>
    /// LOCHNESS is block 4, with values 56 to 64; LOCHNESS_TAG_9 is 20 + 36 + 8 = 64.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"LOCHNESS_TAG_1", Value=56)]
    LOCHNESS_TAG_1 = 56,
            
    [global::ProtoBuf.ProtoEnum(Name=@"LOCHNESS_TAG_2", Value=57)]
    LOCHNESS_TAG_2 = 57,
            
    [global::ProtoBuf.ProtoEnum(Name=@"LOCHNESS_TAG_3", Value=58)]
    LOCHNESS_TAG_3 = 58,
            
    [global::ProtoBuf.ProtoEnum(Name=@"LOCHNESS_TAG_4", Value=59)]
    LOCHNESS_TAG_4 = 59,
            
    [global::ProtoBuf.ProtoEnum(Name=@"LOCHNESS_TAG_5", Value=60)]
    LOCHNESS_TAG_5 = 60,
            
    [global::ProtoBuf.ProtoEnum(Name=@"LOCHNESS_TAG_6", Value=61)]
    LOCHNESS_TAG_6 = 61,
            
    [global::ProtoBuf.ProtoEnum(Name=@"LOCHNESS_TAG_7", Value=62)]
    LOCHNESS_TAG_7 = 62,
            
    [global::ProtoBuf.ProtoEnum(Name=@"LOCHNESS_TAG_8", Value=63)]
    LOCHNESS_TAG_8 = 63,
            
    [global::ProtoBuf.ProtoEnum(Name=@"LOCHNESS_TAG_9", Value=64)]
    LOCHNESS_TAG_9 = 64,
            
    /// <summary>
    /// MEDITERRANEAN is block 5, with values 65 to 73. Each block starts at 20 + 9 × block, which
    /// here gives 20 + 45 = 65.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"MEDITERRANEAN_TAG_1", Value=65)]
    MEDITERRANEAN_TAG_1 = 65,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MEDITERRANEAN_TAG_2", Value=66)]
    MEDITERRANEAN_TAG_2 = 66,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MEDITERRANEAN_TAG_3", Value=67)]
    MEDITERRANEAN_TAG_3 = 67,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MEDITERRANEAN_TAG_4", Value=68)]
    MEDITERRANEAN_TAG_4 = 68,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MEDITERRANEAN_TAG_5", Value=69)]
    MEDITERRANEAN_TAG_5 = 69,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MEDITERRANEAN_TAG_6", Value=70)]
    MEDITERRANEAN_TAG_6 = 70,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MEDITERRANEAN_TAG_7", Value=71)]
    MEDITERRANEAN_TAG_7 = 71,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MEDITERRANEAN_TAG_8", Value=72)]
    MEDITERRANEAN_TAG_8 = 72,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MEDITERRANEAN_TAG_9", Value=73)]
    MEDITERRANEAN_TAG_9 = 73,
            
    /// <summary>
    /// REEF is block 6, with values 74 to 82; REEF_TAG_5 is 20 + 54 + 4 = 78.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"REEF_TAG_1", Value=74)]
    REEF_TAG_1 = 74,
            
    [global::ProtoBuf.ProtoEnum(Name=@"REEF_TAG_2", Value=75)]
    REEF_TAG_2 = 75,
            
    [global::ProtoBuf.ProtoEnum(Name=@"REEF_TAG_3", Value=76)]
    REEF_TAG_3 = 76,
            
    [global::ProtoBuf.ProtoEnum(Name=@"REEF_TAG_4", Value=77)]
    REEF_TAG_4 = 77,
            
    [global::ProtoBuf.ProtoEnum(Name=@"REEF_TAG_5", Value=78)]
    REEF_TAG_5 = 78,
            
    [global::ProtoBuf.ProtoEnum(Name=@"REEF_TAG_6", Value=79)]
    REEF_TAG_6 = 79,
            
    [global::ProtoBuf.ProtoEnum(Name=@"REEF_TAG_7", Value=80)]
    REEF_TAG_7 = 80,
            
    [global::ProtoBuf.ProtoEnum(Name=@"REEF_TAG_8", Value=81)]
    REEF_TAG_8 = 81,
            
    [global::ProtoBuf.ProtoEnum(Name=@"REEF_TAG_9", Value=82)]
    REEF_TAG_9 = 82,
            
    /// <summary>
    /// LYNGEN is block 7, with values 83 to 91; LYNGEN_TAG_1 is 20 + 63 = 83.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"LYNGEN_TAG_1", Value=83)]
    LYNGEN_TAG_1 = 83,
            
    [global::ProtoBuf.ProtoEnum(Name=@"LYNGEN_TAG_2", Value=84)]
    LYNGEN_TAG_2 = 84,
            
    [global::ProtoBuf.ProtoEnum(Name=@"LYNGEN_TAG_3", Value=85)]
    LYNGEN_TAG_3 = 85,
            
    [global::ProtoBuf.ProtoEnum(Name=@"LYNGEN_TAG_4", Value=86)]
    LYNGEN_TAG_4 = 86,
            
    [global::ProtoBuf.ProtoEnum(Name=@"LYNGEN_TAG_5", Value=87)]
    LYNGEN_TAG_5 = 87,
            
    [global::ProtoBuf.ProtoEnum(Name=@"LYNGEN_TAG_6", Value=88)]
    LYNGEN_TAG_6 = 88,
            
    [global::ProtoBuf.ProtoEnum(Name=@"LYNGEN_TAG_7", Value=89)]
    LYNGEN_TAG_7 = 89,
            
    [global::ProtoBuf.ProtoEnum(Name=@"LYNGEN_TAG_8", Value=90)]
    LYNGEN_TAG_8 = 90,
            
    [global::ProtoBuf.ProtoEnum(Name=@"LYNGEN_TAG_9", Value=91)]
    LYNGEN_TAG_9 = 91,
            
    /// <summary>
    /// MEKONG is block 8, with values 92 to 100. MEKONG_TAG_9 is 20 + 72 + 8 = 100, the first
    /// three-digit value, but it still encodes in one varint byte.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"MEKONG_TAG_1", Value=92)]
    MEKONG_TAG_1 = 92,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MEKONG_TAG_2", Value=93)]
    MEKONG_TAG_2 = 93,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MEKONG_TAG_3", Value=94)]
    MEKONG_TAG_3 = 94,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MEKONG_TAG_4", Value=95)]
    MEKONG_TAG_4 = 95,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MEKONG_TAG_5", Value=96)]
    MEKONG_TAG_5 = 96,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MEKONG_TAG_6", Value=97)]
    MEKONG_TAG_6 = 97,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MEKONG_TAG_7", Value=98)]
    MEKONG_TAG_7 = 98,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MEKONG_TAG_8", Value=99)]
    MEKONG_TAG_8 = 99,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MEKONG_TAG_9", Value=100)]
    MEKONG_TAG_9 = 100,
            
    /// <summary>
    /// The numbered HAWAII tags are block 9, with values 101 to 109. They are separate members from
    /// the descriptive HAWAII values 14 to 19, and no number is shared between the two ranges.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"HAWAII_TAG_1", Value=101)]
    HAWAII_TAG_1 = 101,
            
    [global::ProtoBuf.ProtoEnum(Name=@"HAWAII_TAG_2", Value=102)]
    HAWAII_TAG_2 = 102,
            
    [global::ProtoBuf.ProtoEnum(Name=@"HAWAII_TAG_3", Value=103)]
    HAWAII_TAG_3 = 103,
            
    [global::ProtoBuf.ProtoEnum(Name=@"HAWAII_TAG_4", Value=104)]
    HAWAII_TAG_4 = 104,
            
    [global::ProtoBuf.ProtoEnum(Name=@"HAWAII_TAG_5", Value=105)]
    HAWAII_TAG_5 = 105,
            
    [global::ProtoBuf.ProtoEnum(Name=@"HAWAII_TAG_6", Value=106)]
    HAWAII_TAG_6 = 106,
            
    [global::ProtoBuf.ProtoEnum(Name=@"HAWAII_TAG_7", Value=107)]
    HAWAII_TAG_7 = 107,
            
    [global::ProtoBuf.ProtoEnum(Name=@"HAWAII_TAG_8", Value=108)]
    HAWAII_TAG_8 = 108,
            
    [global::ProtoBuf.ProtoEnum(Name=@"HAWAII_TAG_9", Value=109)]
    HAWAII_TAG_9 = 109,
            
    /// <summary>
    /// MURRAY is block 10, with values 110 to 118; MURRAY_TAG_1 is 20 + 90 = 110.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"MURRAY_TAG_1", Value=110)]
    MURRAY_TAG_1 = 110,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MURRAY_TAG_2", Value=111)]
    MURRAY_TAG_2 = 111,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MURRAY_TAG_3", Value=112)]
    MURRAY_TAG_3 = 112,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MURRAY_TAG_4", Value=113)]
    MURRAY_TAG_4 = 113,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MURRAY_TAG_5", Value=114)]
    MURRAY_TAG_5 = 114,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MURRAY_TAG_6", Value=115)]
    MURRAY_TAG_6 = 115,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MURRAY_TAG_7", Value=116)]
    MURRAY_TAG_7 = 116,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MURRAY_TAG_8", Value=117)]
    MURRAY_TAG_8 = 117,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MURRAY_TAG_9", Value=118)]
    MURRAY_TAG_9 = 118,
            
    /// <summary>
    /// SEYCHELLES is block 11, with values 119 to 127. SEYCHELLES_TAG_9, at 127, is the largest
    /// number a protobuf varint holds in a single byte.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"SEYCHELLES_TAG_1", Value=119)]
    SEYCHELLES_TAG_1 = 119,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SEYCHELLES_TAG_2", Value=120)]
    SEYCHELLES_TAG_2 = 120,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SEYCHELLES_TAG_3", Value=121)]
    SEYCHELLES_TAG_3 = 121,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SEYCHELLES_TAG_4", Value=122)]
    SEYCHELLES_TAG_4 = 122,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SEYCHELLES_TAG_5", Value=123)]
    SEYCHELLES_TAG_5 = 123,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SEYCHELLES_TAG_6", Value=124)]
    SEYCHELLES_TAG_6 = 124,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SEYCHELLES_TAG_7", Value=125)]
    SEYCHELLES_TAG_7 = 125,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SEYCHELLES_TAG_8", Value=126)]
    SEYCHELLES_TAG_8 = 126,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SEYCHELLES_TAG_9", Value=127)]
    SEYCHELLES_TAG_9 = 127,
            
    /// <summary>
    /// BAIKAL is block 12, with values 128 to 136. From BAIKAL_TAG_1 on, every tag needs two varint
    /// bytes on the wire; for example, 128 encodes as 0x80 0x01. A field holding one of these tags
    /// therefore takes one byte more than a field holding any earlier tag.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"BAIKAL_TAG_1", Value=128)]
    BAIKAL_TAG_1 = 128,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BAIKAL_TAG_2", Value=129)]
    BAIKAL_TAG_2 = 129,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BAIKAL_TAG_3", Value=130)]
    BAIKAL_TAG_3 = 130,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BAIKAL_TAG_4", Value=131)]
    BAIKAL_TAG_4 = 131,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BAIKAL_TAG_5", Value=132)]
    BAIKAL_TAG_5 = 132,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BAIKAL_TAG_6", Value=133)]
    BAIKAL_TAG_6 = 133,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BAIKAL_TAG_7", Value=134)]
    BAIKAL_TAG_7 = 134,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BAIKAL_TAG_8", Value=135)]
    BAIKAL_TAG_8 = 135,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BAIKAL_TAG_9", Value=136)]
    BAIKAL_TAG_9 = 136,
            
    /// <summary>
    /// LOSTWORLD is block 13, with values 137 to 145; LOSTWORLD_TAG_1 is 20 + 117 = 137.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"LOSTWORLD_TAG_1", Value=137)]
    LOSTWORLD_TAG_1 = 137,
            
    [global::ProtoBuf.ProtoEnum(Name=@"LOSTWORLD_TAG_2", Value=138)]
    LOSTWORLD_TAG_2 = 138,
            
    [global::ProtoBuf.ProtoEnum(Name=@"LOSTWORLD_TAG_3", Value=139)]
    LOSTWORLD_TAG_3 = 139,
            
    [global::ProtoBuf.ProtoEnum(Name=@"LOSTWORLD_TAG_4", Value=140)]
    LOSTWORLD_TAG_4 = 140,
            
    [global::ProtoBuf.ProtoEnum(Name=@"LOSTWORLD_TAG_5", Value=141)]
    LOSTWORLD_TAG_5 = 141,
            
    [global::ProtoBuf.ProtoEnum(Name=@"LOSTWORLD_TAG_6", Value=142)]
    LOSTWORLD_TAG_6 = 142,
            
    [global::ProtoBuf.ProtoEnum(Name=@"LOSTWORLD_TAG_7", Value=143)]
    LOSTWORLD_TAG_7 = 143,
            
    [global::ProtoBuf.ProtoEnum(Name=@"LOSTWORLD_TAG_8", Value=144)]
    LOSTWORLD_TAG_8 = 144,
            
    [global::ProtoBuf.ProtoEnum(Name=@"LOSTWORLD_TAG_9", Value=145)]
    LOSTWORLD_TAG_9 = 145,
            
    /// <summary>
    /// BIWA is block 14, the last block, with values 146 to 154. Encoded data holds only these
    /// numbers, so changing or reusing any existing Value makes tags written earlier decode as a
    /// different member. Members appended later would keep the stride by starting at 155.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"BIWA_TAG_1", Value=146)]
    BIWA_TAG_1 = 146,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BIWA_TAG_2", Value=147)]
    BIWA_TAG_2 = 147,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BIWA_TAG_3", Value=148)]
    BIWA_TAG_3 = 148,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BIWA_TAG_4", Value=149)]
    BIWA_TAG_4 = 149,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BIWA_TAG_5", Value=150)]
    BIWA_TAG_5 = 150,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BIWA_TAG_6", Value=151)]
    BIWA_TAG_6 = 151,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BIWA_TAG_7", Value=152)]
    BIWA_TAG_7 = 152,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BIWA_TAG_8", Value=153)]
    BIWA_TAG_8 = 153,
            
    /// <summary>
    /// BIWA_TAG_9 is 20 + 126 + 8 = 154, the highest named value, and encodes as 0x9A 0x01. C#
    /// still lets any int be cast to this type, and Enum.IsDefined returns false for 155 or above
    /// and for negatives.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"BIWA_TAG_9", Value=154)]
    BIWA_TAG_9 = 154
  }
}

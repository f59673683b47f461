#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Assets.Code.Model.Proto.Content {

    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::ProtoBuf.Meta.TypeModelAttribute()]
    public sealed class ProtoSerializer : global::ProtoBuf.Meta.TypeModel {

        /// <summary>
        /// Reads an enum value stored as a plain int32 and maps each known number to its member.
        /// The mapping must match the numbers the writer uses; changing a case here without
        /// changing the writer breaks data that is already stored.
        /// </summary>
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private static Assets.Code.Model.Proto.Content.FishTagEnumProto Read(Assets.Code.Model.Proto.Content.FishTagEnumProto instance, global::ProtoBuf.ProtoReader source) {
            // The default value is only returned if the read fails to throw for an unknown number.
            Assets.Code.Model.Proto.Content.FishTagEnumProto result = default(Assets.Code.Model.Proto.Content.FishTagEnumProto);
            // The value is read as a varint int32; for example a stored 8 becomes Common and 154
            // becomes Stat_Pelcan.
            int fieldNumber = source.ReadInt32();
            switch (fieldNumber) {
                case 0:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Rare;
                    break;
                case 1:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.DoNotShareInUses;
                    break;
                case 2:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Fipa_WOW_CREATURE;
                    break;
                case 3:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.FipA_PROMO_WOW_CREATURE;
                    break;
                case 4:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Fish_PROMO_Easter_2020;
                    break;
                case 5:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Coins_objective;
                    break;
                case 6:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.memoryDrumuri;
                    break;
                case 7:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.memoryGoldenFishKing;
                    break;
                case 8:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Common;
                    break;
                case 9:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Multi;
                    break;
                case 10:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Amateur;
                    break;
                case 11:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Alec;
                    break;
                case 12:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Amos;
                    break;
                case 13:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Anaken;
                    break;
                case 14:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Anastass;
                    break;
                case 15:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Anaz;
                    break;
                case 16:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Anmarco;
                    break;
                case 17:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Anou;
                    break;
                case 18:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Aoluu;
                    break;
                case 19:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Arolwën;
                    break;
                case 20:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Arwen;
                    break;
                case 21:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Ashael;
                    break;
                case 22:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Asora;
                    break;
                case 23:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Atrea;
                    break;
                case 24:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Aure;
                    break;
                case 25:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Azhara;
                    break;
                case 26:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Babadou;
                    break;
                case 27:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Badase;
                    break;
                case 28:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Badyenka;
                    break;
                case 29:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Baëlgo;
                    break;
                case 30:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Bagar;
                    break;
                case 31:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Bainès;
                    break;
                case 32:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Bak;
                    break;
                case 33:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Bamar;
                    break;
                case 34:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Banethor;
                    break;
                case 35:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Baoumar;
                    break;
                case 36:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Barbilla;
                    break;
                case 37:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Batak;
                    break;
                case 38:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Bel;
                    break;
                case 39:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Belkar;
                    break;
                case 40:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Belosse;
                    break;
                case 41:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Binwë;
                    break;
                case 42:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Bolo;
                    break;
                case 43:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Bonowing;
                    break;
                case 44:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Boraghal;
                    break;
                case 45:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Boranod;
                    break;
                case 46:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Borolïn;
                    break;
                case 47:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Boruk;
                    break;
                case 48:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Borya;
                    break;
                case 49:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Bouboul;
                    break;
                case 50:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Bran;
                    break;
                case 51:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Brugan;
                    break;
                case 52:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Bugar;
                    break;
                case 53:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Bungarth;
                    break;
                case 54:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Bungwas;
                    break;
                case 55:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Buya;
                    break;
                case 56:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Cahb;
                    break;
                case 57:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Caline;
                    break;
                case 58:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Canoon;
                    break;
                case 59:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Caradyl;
                    break;
                case 60:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Catia;
                    break;
                case 61:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Celian;
                    break;
                case 62:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Chance;
                    break;
                case 63:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Chaou;
                    break;
                case 64:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Chasun;
                    break;
                case 65:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Chavalys;
                    break;
                case 66:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Chawtae;
                    break;
                case 67:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Chebran;
                    break;
                case 68:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Chilhiou;
                    break;
                case 69:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Chou;
                    break;
                case 70:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Chouar;
                    break;
                case 71:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Chul;
                    break;
                case 72:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Cog;
                    break;
                case 73:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Kenal;
                    break;
                case 74:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Kesh;
                    break;
                case 75:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Kothouuc;
                    break;
                case 76:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Koyo;
                    break;
                case 77:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Kriki;
                    break;
                case 78:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Kysh;
                    break;
                case 79:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_L_ha;
                    break;
                case 80:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Laa;
                    break;
                case 81:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Lac;
                    break;
                case 82:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Laitallë;
                    break;
                case 83:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Lala;
                    break;
                case 84:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Ibashthor;
                    break;
                case 85:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Ibashul;
                    break;
                case 86:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Ibaskiin;
                    break;
                case 87:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Lele;
                    break;
                case 88:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Lhua;
                    break;
                case 89:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Lieby;
                    break;
                case 90:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Lien;
                    break;
                case 91:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Lilari;
                    break;
                case 92:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Lithwing;
                    break;
                case 93:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Liwan;
                    break;
                case 94:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Liyo;
                    break;
                case 95:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Lody;
                    break;
                case 96:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Logan;
                    break;
                case 97:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Lom;
                    break;
                case 98:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Lorya;
                    break;
                case 99:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Loth;
                    break;
                case 100:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Louma;
                    break;
                case 101:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Luhu;
                    break;
                case 102:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Magolor;
                    break;
                case 103:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Mago;
                    break;
                case 104:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Maliaria;
                    break;
                case 105:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Manal;
                    break;
                case 106:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Maquil;
                    break;
                case 107:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Marus;
                    break;
                case 108:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Matis;
                    break;
                case 109:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Matoya;
                    break;
                case 110:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Mbur;
                    break;
                case 111:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Megan;
                    break;
                case 112:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Melnarn;
                    break;
                case 113:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Menal;
                    break;
                case 114:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Merwyn;
                    break;
                case 115:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Min;
                    break;
                case 116:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Moon;
                    break;
                case 117:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Morune;
                    break;
                case 118:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Morgo;
                    break;
                case 119:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Mouwa;
                    break;
                case 120:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Muum;
                    break;
                case 121:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Nabaës;
                    break;
                case 122:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Nadayon;
                    break;
                case 123:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Naaja;
                    break;
                case 124:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Nashu;
                    break;
                case 125:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Natan;
                    break;
                case 126:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Naulyn;
                    break;
                case 127:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Neal;
                    break;
                case 128:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Necroquin;
                    break;
                case 129:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Necronomicren;
                    break;
                case 130:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Nia;
                    break;
                case 131:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Nolrgan;
                    break;
                case 132:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Norwyn;
                    break;
                case 133:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Nouryën;
                    break;
                case 134:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Nua;
                    break;
                case 135:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Nury;
                    break;
                case 136:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Oath;
                    break;
                case 137:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Obernithian;
                    break;
                case 138:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Oirkrouim;
                    break;
                case 139:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Omak;
                    break;
                case 140:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Omar;
                    break;
                case 141:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Onari;
                    break;
                case 142:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Ondra;
                    break;
                case 143:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Openoplu;
                    break;
                case 144:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Orang;
                    break;
                case 145:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Ora;
                    break;
                case 146:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Ork;
                    break;
                case 147:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Orothllin;
                    break;
                case 148:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Owano;
                    break;
                case 149:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Padar;
                    break;
                case 150:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Pahirot;
                    break;
                case 151:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Palk;
                    break;
                case 152:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Parax;
                    break;
                case 153:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Paxt;
                    break;
                case 154:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.Stat_Pelcan;
                    break;
                // Any number outside 0 to 154 is rejected with an enum exception instead of being
                // cast to an unnamed value.
                default:
                    source.ThrowEnumException(typeof(Assets.Code.Model.Proto.Content.FishTagEnumProto), fieldNumber);
                    break;
            }
            
            return result;
        }
        
        /// <summary>
        /// Writes every tag in the list as field 1, in order, then any unknown fields kept from
        /// reading.
        /// </summary>
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private static void Write(Assets.Code.Model.Proto.Content.FishTagsProto instance, global::ProtoBuf.ProtoWriter dest) {
            // Only the exact type is handled here; a derived instance would carry members this
            // writer does not know about, so it throws instead of writing partial data.
            if ((instance.GetType() != typeof(Assets.Code.Model.Proto.Content.FishTagsProto))) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.FishTagsProto), instance.GetType());
            }
            if ((instance.tagsList != null)) {
                System.Collections.Generic.List<string> tags1Arr = instance.tagsList;
                for (
                int tags1Index = 0; (tags1Index < tags1Arr.Count); tags1Index = (tags1Index + 1)) {
                    // Each tag is written under field 1 as its own length-delimited string; an
                    // empty or null list writes nothing for this field.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tags1Arr[tags1Index], dest);
                }
            }
            // Unknown fields kept from an earlier read are written back after the known ones, so
            // data from a newer schema survives a read and write cycle.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Merges a tag list message into the given instance, or creates one if the instance is
        /// null. Tags arrive as repeated field 1.
        /// </summary>
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private static Assets.Code.Model.Proto.Content.FishTagsProto Read(Assets.Code.Model.Proto.Content.FishTagsProto instance, global::ProtoBuf.ProtoReader source) {
            int num;
            // ReadFieldHeader returns zero or less at the end of the message or sub-message, which
            // ends the loop.
            while (((num = source.ReadFieldHeader()) > 0)) {
                switch (num) {
                    case 1:
                        // The instance is created lazily on the first field so a caller-supplied
                        // object is reused for merging.
                        if ((instance == null)) {
                            instance = new Assets.Code.Model.Proto.Content.FishTagsProto();
                            // NoteObject registers the new instance with the reader as soon as it
                            // exists, before its contents are read.
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        System.Collections.Generic.List<string> tags;
                        tags = instance.tagsList;
                        if ((tags == null)) {
                            tags = new System.Collections.Generic.List<string>();
                        }
                        // The field number is captured before the loop because TryReadFieldHeader
                        // compares each following header against it.
                        int tagsFieldNumber = source.FieldNumber;
                        do {
                            tags.Add(source.ReadString());
                        }
                        while (source.TryReadFieldHeader(tagsFieldNumber));
                        break;
                    default:
                        if ((instance == null)) {
                            instance = new Assets.Code.Model.Proto.Content.FishTagsProto();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Fields this reader does not know are kept on the instance rather than
                        // dropped, so a later write can emit them again.
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // An empty message, or one that ends at once, still yields a new empty object, so
            // callers never get null back.
            if ((instance == null)) {
                instance = new Assets.Code.Model.Proto.Content.FishTagsProto();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        
        /// <summary>
        /// Writes booster draw settings in field order 1 to 4, then any unknown fields kept from
        /// reading.
        /// </summary>
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private static void Write(Assets.Code.Model.Proto.Content.ForcedChampionshipBoosterDrawsProto instance, global::ProtoBuf.ProtoWriter dest) {
            // Only the exact type is handled here; a derived instance throws rather than being
            // written with only the base fields.
            if ((instance.GetType() != typeof(Assets.Code.Model.Proto.Content.ForcedChampionshipBoosterDrawsProto))) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ForcedChampionshipBoosterDrawsProto), instance.GetType());
            }
            // The default booster is written only when it is both flagged as specified and not
            // null; a value set without the flag is skipped.
            if ((instance.defaultDrawnBoosterSpecified && (instance.defaultDrawnBooster != null))) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(instance.defaultDrawnBooster, dest);
            }
            if ((instance.drawnBoostersByBasket != null)) {
                System.Collections.Generic.List<Assets.Code.Model.Proto.Content.DrawnBoosterByBasketProto> drawnBoostersByBasket1Arr = instance.drawnBoostersByBasket;
                for (
                int drawnBoostersByBasket1Index = 0; (drawnBoostersByBasket1Index < drawnBoostersByBasket1Arr.Count); drawnBoostersByBasket1Index = (drawnBoostersByBasket1Index + 1)) {
                    // Each basket entry is written under field 2 as a separate length-delimited
                    // sub-message, in list order.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    // The token marks where the length prefix goes, and EndSubItem fills it in
                    // after the nested write finishes.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(drawnBoostersByBasket1Arr[drawnBoostersByBasket1Index], dest);
                    Write(drawnBoostersByBasket1Arr[drawnBoostersByBasket1Index], dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            // The id is written only when it is both flagged as specified and not null; an id set
            // without the flag is skipped.
            if ((instance.idSpecified && (instance.id != null))) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(instance.id, dest);
            }
            // Time has no specified flag; any non-null value is written as field 4.
            if ((instance.time != null)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                // The nested time message is framed with a length prefix that EndSubItem completes
                // after its contents are written.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(instance.time, dest);
                Write(instance.time, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            // Unknown fields kept from an earlier read are written back after the known fields, so
            // they survive a round trip.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Merges a booster draw settings message into the given instance, or creates one if null.
        /// Fields are 1 default booster, 2 basket entries, 3 id and 4 time; any other number is
        /// kept as extension data.
        /// </summary>
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private static Assets.Code.Model.Proto.Content.ForcedChampionshipBoosterDrawsProto Read(Assets.Code.Model.Proto.Content.ForcedChampionshipBoosterDrawsProto instance, global::ProtoBuf.ProtoReader source) {
            int num;
            // The loop ends when ReadFieldHeader returns zero or less at the end of the current
            // message or sub-message.
            while (((num = source.ReadFieldHeader()) > 0)) {
                string tempStr;
                switch (num) {
                    case 1:
                        // The instance is created lazily on the first field so a caller-supplied
                        // object is reused for merging.
                        if ((instance == null)) {
                            instance = new Assets.Code.Model.Proto.Content.ForcedChampionshipBoosterDrawsProto();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        tempStr = source.ReadString();
                        // A null string leaves the previous value in place, but the field is still
                        // flagged as specified below.
                        if ((tempStr != null)) {
                            instance.defaultDrawnBooster = tempStr;
                        }
                        // The flag is set whenever field 1 appears on the wire, so a later write
                        // sends the value back out as long as it is not null.
                        instance.defaultDrawnBoosterSpecified = true;
                        break;
                    case 2:
                        if ((instance == null)) {
                            instance = new Assets.Code.Model.Proto.Content.ForcedChampionshipBoosterDrawsProto();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        System.Collections.Generic.List<Assets.Code.Model.Proto.Content.DrawnBoosterByBasketProto> drawnBoostersByBasket;
                        drawnBoostersByBasket = instance.drawnBoostersByBasket;
                        if ((drawnBoostersByBasket == null)) {
                            drawnBoostersByBasket = new System.Collections.Generic.List<Assets.Code.Model.Proto.Content.DrawnBoosterByBasketProto>();
                        }
                        // The field number is captured before the loop because TryReadFieldHeader
                        // compares each following header against it.
                        int basketsFieldNumber = source.FieldNumber;
                        do {
                            // Each basket entry is a length-delimited sub-message; StartSubItem
                            // and EndSubItem bound the nested read so it cannot run past that
                            // entry's length.
                            global::ProtoBuf.SubItemToken itemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each basket entry is read as a fresh object, since null is passed;
                            // entries are never merged into earlier ones.
                            Assets.Code.Model.Proto.Content.DrawnBoosterByBasketProto item = Read(((Assets.Code.Model.Proto.Content.DrawnBoosterByBasketProto)(null)), source);
                            global::ProtoBuf.ProtoReader.EndSubItem(itemToken, source);
                            drawnBoostersByBasket.Add(item);
                        }
                        while (source.TryReadFieldHeader(basketsFieldNumber));
                        break;
                    case 3:
                        if ((instance == null)) {
                            instance = new Assets.Code.Model.Proto.Content.ForcedChampionshipBoosterDrawsProto();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        tempStr = source.ReadString();
                        // A null string leaves the previous id in place, but the id is still
                        // flagged as specified below.
                        if ((tempStr != null)) {
                            instance.id = tempStr;
                        }
                        // The flag is set whenever field 3 appears on the wire, so a later write
                        // sends the id back out as long as it is not null.
                        instance.idSpecified = true;
                        break;
                    case 4:
                        if ((instance == null)) {
                            instance = new Assets.Code.Model.Proto.Content.ForcedChampionshipBoosterDrawsProto();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        Assets.Code.Model.Proto.Content.MinMaxProto tempMsg = instance.time;
                        // The time value is a length-delimited sub-message; the token limits the
                        // nested read to its bytes, and EndSubItem checks that they were consumed.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // The existing time value is passed in so the nested reader can merge into
                        // it rather than start fresh; when no time was set yet, a null is passed
                        // and the nested reader decides whether to create one.
                        tempMsg = Read(tempMsg, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        Assets.Code.Model.Proto.Content.MinMaxProto tempMsg2 = tempMsg;
                        // The stored time is replaced only when the nested read produced an
                        // object, so an existing value is never overwritten with null.
                        if ((tempMsg2 != null)) {
                            instance.time = tempMsg2;
                        }
                        break;
                    default:
                        if ((instance == null)) {
                            instance = new Assets.Code.Model.Proto.Content.ForcedChampionshipBoosterDrawsProto();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Unknown fields are kept on the instance so a later write can send them
                        // back out unchanged.
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // An empty message still returns a new object with nothing set, never null.
            if ((instance == null)) {
                instance = new Assets.Code.Model.Proto.Content.ForcedChampionshipBoosterDrawsProto();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006

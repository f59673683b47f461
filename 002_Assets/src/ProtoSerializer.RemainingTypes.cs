using ProtoBuf;
using M = Assets.Code.Model.Proto;
using C = Assets.Code.Model.Proto.Content;

public sealed partial class ProtoSerializer
{
	private static M.AccountLinkReply Read(M.AccountLinkReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.AccountLinkReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.result = reader.ReadBoolean(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.AccountLinkReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.AccountLinkReply)) ThrowUnexpectedSubtype(typeof(M.AccountLinkReply), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.result, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.AccountLinkRequest Read(M.AccountLinkRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.AccountLinkRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.AccountLinkRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.AccountLinkRequest)) ThrowUnexpectedSubtype(typeof(M.AccountLinkRequest), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.Achievement Read(M.Achievement instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.Achievement(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.level = reader.ReadInt32(); break;
				case 2: instance.readyToClaim = reader.ReadBoolean(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.Achievement instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.Achievement)) ThrowUnexpectedSubtype(typeof(M.Achievement), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.level, dest);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.readyToClaim, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ActivationElementCollectionInfo Read(M.ActivationElementCollectionInfo instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ActivationElementCollectionInfo(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.type = (M.ActivationElementCollectionInfo.Type)reader.ReadInt32(); break;
				case 2: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.elements.Add(Read(default(M.Lock), reader)); ProtoReader.EndSubItem(token, reader); break; }
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ActivationElementCollectionInfo instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ActivationElementCollectionInfo)) ThrowUnexpectedSubtype(typeof(M.ActivationElementCollectionInfo), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)instance.type, dest);
		foreach (var item in instance.elements) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ActivationElementCollectionInfo.Type Read(M.ActivationElementCollectionInfo.Type value, ProtoReader reader) { return (M.ActivationElementCollectionInfo.Type)reader.ReadInt32(); }
	private static void Write(M.ActivationElementCollectionInfo.Type value, ProtoWriter dest) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)value, dest); }
	private static M.AddBuffReply Read(M.AddBuffReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.AddBuffReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.AddBuffReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.AddBuffReply)) ThrowUnexpectedSubtype(typeof(M.AddBuffReply), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.AddBuffRequest Read(M.AddBuffRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.AddBuffRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.AddBuffRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.AddBuffRequest)) ThrowUnexpectedSubtype(typeof(M.AddBuffRequest), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.AddedToClanMessage Read(M.AddedToClanMessage instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.AddedToClanMessage(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.AddedToClanMessage instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.AddedToClanMessage)) ThrowUnexpectedSubtype(typeof(M.AddedToClanMessage), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.AddHooksRequest Read(M.AddHooksRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.AddHooksRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.AddHooksRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.AddHooksRequest)) ThrowUnexpectedSubtype(typeof(M.AddHooksRequest), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.AddHooksToChest Read(M.AddHooksToChest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.AddHooksToChest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.amount = reader.ReadUInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.AddHooksToChest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.AddHooksToChest)) ThrowUnexpectedSubtype(typeof(M.AddHooksToChest), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteUInt32(instance.amount, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.AddLureReply Read(M.AddLureReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.AddLureReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.result = reader.ReadBoolean(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.AddLureReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.AddLureReply)) ThrowUnexpectedSubtype(typeof(M.AddLureReply), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.result, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.AddLureRequest Read(M.AddLureRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.AddLureRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.amount = reader.ReadInt32(); break;
				case 2: instance.lureId = reader.ReadString(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.AddLureRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.AddLureRequest)) ThrowUnexpectedSubtype(typeof(M.AddLureRequest), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.amount, dest);
		if (instance.lureId != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(instance.lureId, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.AddResourceRequest Read(M.AddResourceRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.AddResourceRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.resourceType = (M.ResourceType)reader.ReadInt32(); break;
				case 2: instance.amount = reader.ReadUInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.AddResourceRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.AddResourceRequest)) ThrowUnexpectedSubtype(typeof(M.AddResourceRequest), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)instance.resourceType, dest);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteUInt32(instance.amount, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.AddRodRequest Read(M.AddRodRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.AddRodRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.AddRodRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.AddRodRequest)) ThrowUnexpectedSubtype(typeof(M.AddRodRequest), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.AddThrophiesRequest Read(M.AddThrophiesRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.AddThrophiesRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.AddThrophiesRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.AddThrophiesRequest)) ThrowUnexpectedSubtype(typeof(M.AddThrophiesRequest), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.AfterLoginClaimableRewards Read(M.AfterLoginClaimableRewards instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.AfterLoginClaimableRewards(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.rewards.Add(Read(default(M.ClaimableReward), reader)); ProtoReader.EndSubItem(token, reader); break; }
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.AfterLoginClaimableRewards instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.AfterLoginClaimableRewards)) ThrowUnexpectedSubtype(typeof(M.AfterLoginClaimableRewards), instance.GetType());
		foreach (var item in instance.rewards) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.AfterLoginDuelStatusMessage Read(M.AfterLoginDuelStatusMessage instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.AfterLoginDuelStatusMessage(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.fisheryId = reader.ReadString(); break;
				case 2: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.inDuelInfo = Read(instance.inDuelInfo, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 3: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.opponentProfile = Read(instance.opponentProfile, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 4: instance.status = (M.AfterLoginDuelStatusMessage.Status)reader.ReadInt32(); break;
				case 5: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.selectFishInfo = Read(instance.selectFishInfo, reader); ProtoReader.EndSubItem(token, reader); break; }
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.AfterLoginDuelStatusMessage instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.AfterLoginDuelStatusMessage)) ThrowUnexpectedSubtype(typeof(M.AfterLoginDuelStatusMessage), instance.GetType());
		if (instance.fisheryId != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.fisheryId, dest); }
		if (instance.inDuelInfo != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.inDuelInfo, dest); Write(instance.inDuelInfo, dest); ProtoWriter.EndSubItem(token, dest); }
		if (instance.opponentProfile != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.opponentProfile, dest); Write(instance.opponentProfile, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32((int)instance.status, dest);
		if (instance.selectFishInfo != null) { ProtoWriter.WriteFieldHeader(5, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.selectFishInfo, dest); Write(instance.selectFishInfo, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.AfterLoginDuelStatusMessage.Status Read(M.AfterLoginDuelStatusMessage.Status value, ProtoReader reader) { return (M.AfterLoginDuelStatusMessage.Status)reader.ReadInt32(); }
	private static void Write(M.AfterLoginDuelStatusMessage.Status value, ProtoWriter dest) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)value, dest); }
	private static M.AppLinkData Read(M.AppLinkData instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.AppLinkData(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.referral = reader.ReadString(); break;
				case 2: instance.targetUrl = reader.ReadString(); break;
				case 3: instance.url = reader.ReadString(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.AppLinkData instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.AppLinkData)) ThrowUnexpectedSubtype(typeof(M.AppLinkData), instance.GetType());
		if (instance.referral != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.referral, dest); }
		if (instance.targetUrl != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(instance.targetUrl, dest); }
		if (instance.url != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(instance.url, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ApplyToClanReply Read(M.ApplyToClanReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ApplyToClanReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.info = Read(instance.info, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 2: instance.status = (M.ApplyToClanReply.Status)reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ApplyToClanReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ApplyToClanReply)) ThrowUnexpectedSubtype(typeof(M.ApplyToClanReply), instance.GetType());
		if (instance.info != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.info, dest); Write(instance.info, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32((int)instance.status, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ApplyToClanReply.Status Read(M.ApplyToClanReply.Status value, ProtoReader reader) { return (M.ApplyToClanReply.Status)reader.ReadInt32(); }
	private static void Write(M.ApplyToClanReply.Status value, ProtoWriter dest) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)value, dest); }
	private static M.ApplyToClanRequest Read(M.ApplyToClanRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ApplyToClanRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.clanId = reader.ReadInt64(); break;
				case 2: instance.message = reader.ReadString(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ApplyToClanRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ApplyToClanRequest)) ThrowUnexpectedSubtype(typeof(M.ApplyToClanRequest), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt64(instance.clanId, dest);
		if (instance.message != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(instance.message, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.AppsflyerEvents Read(M.AppsflyerEvents instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.AppsflyerEvents(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.events.Add(reader.ReadString()); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.AppsflyerEvents instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.AppsflyerEvents)) ThrowUnexpectedSubtype(typeof(M.AppsflyerEvents), instance.GetType());
		foreach (var item in instance.events) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(item, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.AssetBundle Read(M.AssetBundle instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.AssetBundle(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.assetName = reader.ReadString(); break;
				case 2: instance.bundleName = reader.ReadString(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.AssetBundle instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.AssetBundle)) ThrowUnexpectedSubtype(typeof(M.AssetBundle), instance.GetType());
		if (instance.assetName != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.assetName, dest); }
		if (instance.bundleName != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(instance.bundleName, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.Backpack Read(M.Backpack instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.Backpack(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.rods.Add(Read(default(M.Rod), reader)); ProtoReader.EndSubItem(token, reader); break; }
				case 3: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.lures.Add(Read(default(M.Lure), reader)); ProtoReader.EndSubItem(token, reader); break; }
				case 5: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.buffs.Add(Read(default(M.Buff), reader)); ProtoReader.EndSubItem(token, reader); break; }
				case 6: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.boosters.Add(Read(default(M.Booster), reader)); ProtoReader.EndSubItem(token, reader); break; }
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.Backpack instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.Backpack)) ThrowUnexpectedSubtype(typeof(M.Backpack), instance.GetType());
		foreach (var item in instance.rods) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		foreach (var item in instance.lures) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		foreach (var item in instance.buffs) { ProtoWriter.WriteFieldHeader(5, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		foreach (var item in instance.boosters) { ProtoWriter.WriteFieldHeader(6, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.Booster Read(M.Booster instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.Booster(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.id = reader.ReadString(); break;
				case 2: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.boostersForFisheries.Add(Read(default(M.BoostersForFishery), reader)); ProtoReader.EndSubItem(token, reader); break; }
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.Booster instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.Booster)) ThrowUnexpectedSubtype(typeof(M.Booster), instance.GetType());
		if (instance.id != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.id, dest); }
		foreach (var item in instance.boostersForFisheries) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.BoostersForFishery Read(M.BoostersForFishery instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.BoostersForFishery(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.fisheryId = reader.ReadString(); break;
				case 2: instance.amount = reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.BoostersForFishery instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.BoostersForFishery)) ThrowUnexpectedSubtype(typeof(M.BoostersForFishery), instance.GetType());
		if (instance.fisheryId != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.fisheryId, dest); }
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.amount, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.Buff Read(M.Buff instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.Buff(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.id = reader.ReadString(); break;
				case 2: instance.amount = reader.ReadUInt32(); break;
				case 3: instance.equippable = reader.ReadBoolean(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.Buff instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.Buff)) ThrowUnexpectedSubtype(typeof(M.Buff), instance.GetType());
		if (instance.id != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.id, dest); }
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteUInt32(instance.amount, dest);
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.equippable, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.BuyReply Read(M.BuyReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.BuyReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.result = reader.ReadBoolean(); break;
				case 2: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.reward = Read(instance.reward, reader); ProtoReader.EndSubItem(token, reader); break; }
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.BuyReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.BuyReply)) ThrowUnexpectedSubtype(typeof(M.BuyReply), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.result, dest);
		if (instance.reward != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.reward, dest); Write(instance.reward, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.BuyRequest Read(M.BuyRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.BuyRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.packId = reader.ReadString(); break;
				case 2: instance.priceId = reader.ReadString(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.BuyRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.BuyRequest)) ThrowUnexpectedSubtype(typeof(M.BuyRequest), instance.GetType());
		if (instance.packId != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.packId, dest); }
		if (instance.priceId != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(instance.priceId, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.CanInvitePlayerReply Read(M.CanInvitePlayerReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.CanInvitePlayerReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.CanInvitePlayerReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.CanInvitePlayerReply)) ThrowUnexpectedSubtype(typeof(M.CanInvitePlayerReply), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.CanInvitePlayerReply.Status Read(M.CanInvitePlayerReply.Status value, ProtoReader reader) { return (M.CanInvitePlayerReply.Status)reader.ReadInt32(); }
	private static void Write(M.CanInvitePlayerReply.Status value, ProtoWriter dest) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)value, dest); }
	private static M.CanInvitePlayerRequest Read(M.CanInvitePlayerRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.CanInvitePlayerRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.CanInvitePlayerRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.CanInvitePlayerRequest)) ThrowUnexpectedSubtype(typeof(M.CanInvitePlayerRequest), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.CaughtFishStats Read(M.CaughtFishStats instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.CaughtFishStats(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.fishSizeId = reader.ReadString(); break;
				case 2: instance.points = reader.ReadInt32(); break;
				case 3: instance.weight = reader.ReadSingle(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.CaughtFishStats instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.CaughtFishStats)) ThrowUnexpectedSubtype(typeof(M.CaughtFishStats), instance.GetType());
		if (instance.fishSizeId != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.fishSizeId, dest); }
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.points, dest);
		ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest); ProtoWriter.WriteSingle(instance.weight, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ChallengeDemotionMessage Read(M.ChallengeDemotionMessage instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ChallengeDemotionMessage(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ChallengeDemotionMessage instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ChallengeDemotionMessage)) ThrowUnexpectedSubtype(typeof(M.ChallengeDemotionMessage), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ChallengeFish Read(M.ChallengeFish instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ChallengeFish(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.fishSizeId = reader.ReadString(); break;
				case 2: instance.id = reader.ReadString(); break;
				case 3: instance.score = reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ChallengeFish instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ChallengeFish)) ThrowUnexpectedSubtype(typeof(M.ChallengeFish), instance.GetType());
		if (instance.fishSizeId != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.fishSizeId, dest); }
		if (instance.id != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(instance.id, dest); }
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.score, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ChallengeGivenRewardMessage Read(M.ChallengeGivenRewardMessage instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ChallengeGivenRewardMessage(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.challengeId = reader.ReadString(); break;
				case 2: instance.place = reader.ReadInt32(); break;
				case 3: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.reward = Read(instance.reward, reader); ProtoReader.EndSubItem(token, reader); break; }
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ChallengeGivenRewardMessage instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ChallengeGivenRewardMessage)) ThrowUnexpectedSubtype(typeof(M.ChallengeGivenRewardMessage), instance.GetType());
		if (instance.challengeId != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.challengeId, dest); }
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.place, dest);
		if (instance.reward != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.reward, dest); Write(instance.reward, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ChallengePromotionMessage Read(M.ChallengePromotionMessage instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ChallengePromotionMessage(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ChallengePromotionMessage instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ChallengePromotionMessage)) ThrowUnexpectedSubtype(typeof(M.ChallengePromotionMessage), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ChallengeRanking Read(M.ChallengeRanking instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ChallengeRanking(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.challengeId = reader.ReadString(); break;
				case 2: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.myFish = Read(instance.myFish, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 3: instance.myPlace = reader.ReadInt32(); break;
				case 4: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.ranking.Add(Read(default(M.ChallengeRankingEntry), reader)); ProtoReader.EndSubItem(token, reader); break; }
				case 5: instance.score = reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ChallengeRanking instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ChallengeRanking)) ThrowUnexpectedSubtype(typeof(M.ChallengeRanking), instance.GetType());
		if (instance.challengeId != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.challengeId, dest); }
		if (instance.myFish != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.myFish, dest); Write(instance.myFish, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.myPlace, dest);
		foreach (var item in instance.ranking) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.score, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static void Write(M.ChallengeRankingEntry instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ChallengeRankingEntry)) ThrowUnexpectedSubtype(typeof(M.ChallengeRankingEntry), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.place, dest);
		if (instance.playerInfo != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.playerInfo, dest); Write(instance.playerInfo, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.points, dest);
		if (instance.gearInfo != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.gearInfo, dest); Write(instance.gearInfo, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ClaimableRewardBoosterInfo Read(M.ClaimableRewardBoosterInfo instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ClaimableRewardBoosterInfo(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.boosterId = reader.ReadString(); break;
				case 2: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.largeIcon = Read(instance.largeIcon, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 3: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.model = Read(instance.model, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 4: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.smallIcon = Read(instance.smallIcon, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 5: instance.translationId = reader.ReadString(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ClaimableRewardBoosterInfo instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ClaimableRewardBoosterInfo)) ThrowUnexpectedSubtype(typeof(M.ClaimableRewardBoosterInfo), instance.GetType());
		if (instance.boosterId != null && instance.boosterIdSpecified) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.boosterId, dest); }
		if (instance.largeIcon != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.largeIcon, dest); Write(instance.largeIcon, dest); ProtoWriter.EndSubItem(token, dest); }
		if (instance.model != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.model, dest); Write(instance.model, dest); ProtoWriter.EndSubItem(token, dest); }
		if (instance.smallIcon != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.smallIcon, dest); Write(instance.smallIcon, dest); ProtoWriter.EndSubItem(token, dest); }
		if (instance.translationId != null) { ProtoWriter.WriteFieldHeader(5, WireType.String, dest); ProtoWriter.WriteString(instance.translationId, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ClaimableRewardItem Read(M.ClaimableRewardItem instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ClaimableRewardItem(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.amount = reader.ReadInt32(); break;
				case 2: instance.id = reader.ReadString(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ClaimableRewardItem instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ClaimableRewardItem)) ThrowUnexpectedSubtype(typeof(M.ClaimableRewardItem), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.amount, dest);
		if (instance.id != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(instance.id, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ClaimableRewardPart Read(M.ClaimableRewardPart instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ClaimableRewardPart(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.boosterInfo = Read(instance.boosterInfo, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 2: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.buffs.Add(Read(default(M.ClaimableRewardItem), reader)); ProtoReader.EndSubItem(token, reader); break; }
				case 3: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.draftLures.Add(Read(default(M.ClaimableRewardSingleDraftLures), reader)); ProtoReader.EndSubItem(token, reader); break; }
				case 4: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.extendedGears.Add(Read(default(M.ClaimableRewardItem), reader)); ProtoReader.EndSubItem(token, reader); break; }
				case 5: instance.id = reader.ReadInt32(); break;
				case 6: instance.isClaimed = reader.ReadBoolean(); break;
				case 7: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.lures.Add(Read(default(M.ClaimableRewardItem), reader)); ProtoReader.EndSubItem(token, reader); break; }
				case 8: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.premiumExtendedGears.Add(Read(default(M.ClaimableRewardItem), reader)); ProtoReader.EndSubItem(token, reader); break; }
				case 9: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.resources.Add(Read(default(M.ClaimableRewardResourceItem), reader)); ProtoReader.EndSubItem(token, reader); break; }
				case 10: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.rods.Add(Read(default(M.Rod), reader)); ProtoReader.EndSubItem(token, reader); break; }
				case 11: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.timedBoosters.Add(Read(default(M.ClaimableRewardItem), reader)); ProtoReader.EndSubItem(token, reader); break; }
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ClaimableRewardPart instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ClaimableRewardPart)) ThrowUnexpectedSubtype(typeof(M.ClaimableRewardPart), instance.GetType());
		if (instance.boosterInfo != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.boosterInfo, dest); Write(instance.boosterInfo, dest); ProtoWriter.EndSubItem(token, dest); }
		foreach (var item in instance.buffs) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		foreach (var item in instance.draftLures) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		foreach (var item in instance.extendedGears) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.id, dest);
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.isClaimed, dest);
		foreach (var item in instance.lures) { ProtoWriter.WriteFieldHeader(7, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		foreach (var item in instance.premiumExtendedGears) { ProtoWriter.WriteFieldHeader(8, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		foreach (var item in instance.resources) { ProtoWriter.WriteFieldHeader(9, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		foreach (var item in instance.rods) { ProtoWriter.WriteFieldHeader(10, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		foreach (var item in instance.timedBoosters) { ProtoWriter.WriteFieldHeader(11, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ClaimableRewardResourceItem Read(M.ClaimableRewardResourceItem instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ClaimableRewardResourceItem(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.amount = reader.ReadInt32(); break;
				case 2: instance.type = (M.ResourceType)reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ClaimableRewardResourceItem instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ClaimableRewardResourceItem)) ThrowUnexpectedSubtype(typeof(M.ClaimableRewardResourceItem), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.amount, dest);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32((int)instance.type, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ClaimableRewardSingleDraftLures Read(M.ClaimableRewardSingleDraftLures instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ClaimableRewardSingleDraftLures(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.amount = reader.ReadInt32(); break;
				case 2: instance.draftId = reader.ReadInt32(); break;
				case 3: instance.lures.Add(reader.ReadString()); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ClaimableRewardSingleDraftLures instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ClaimableRewardSingleDraftLures)) ThrowUnexpectedSubtype(typeof(M.ClaimableRewardSingleDraftLures), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.amount, dest);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.draftId, dest);
		foreach (var item in instance.lures) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(item, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ClaimAchievementReply Read(M.ClaimAchievementReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ClaimAchievementReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ClaimAchievementReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ClaimAchievementReply)) ThrowUnexpectedSubtype(typeof(M.ClaimAchievementReply), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ClaimAchievementRequest Read(M.ClaimAchievementRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ClaimAchievementRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ClaimAchievementRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ClaimAchievementRequest)) ThrowUnexpectedSubtype(typeof(M.ClaimAchievementRequest), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ClaimDuelBoosterReply Read(M.ClaimDuelBoosterReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ClaimDuelBoosterReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.result = reader.ReadBoolean(); break;
				case 2: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.reward = Read(instance.reward, reader); ProtoReader.EndSubItem(token, reader); break; }
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ClaimDuelBoosterReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ClaimDuelBoosterReply)) ThrowUnexpectedSubtype(typeof(M.ClaimDuelBoosterReply), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.result, dest);
		if (instance.reward != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.reward, dest); Write(instance.reward, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ClaimDuelBoosterRequest Read(M.ClaimDuelBoosterRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ClaimDuelBoosterRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ClaimDuelBoosterRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ClaimDuelBoosterRequest)) ThrowUnexpectedSubtype(typeof(M.ClaimDuelBoosterRequest), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ClaimFishCollectionReply Read(M.ClaimFishCollectionReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ClaimFishCollectionReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.result = reader.ReadBoolean(); break;
				case 2: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.reward = Read(instance.reward, reader); ProtoReader.EndSubItem(token, reader); break; }
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ClaimFishCollectionReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ClaimFishCollectionReply)) ThrowUnexpectedSubtype(typeof(M.ClaimFishCollectionReply), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.result, dest);
		if (instance.reward != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.reward, dest); Write(instance.reward, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ClaimFishCollectionRequest Read(M.ClaimFishCollectionRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ClaimFishCollectionRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.fishCollectionId = reader.ReadString(); break;
				case 2: instance.fisheryId = reader.ReadString(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ClaimFishCollectionRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ClaimFishCollectionRequest)) ThrowUnexpectedSubtype(typeof(M.ClaimFishCollectionRequest), instance.GetType());
		if (instance.fishCollectionId != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.fishCollectionId, dest); }
		if (instance.fisheryId != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(instance.fisheryId, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ClaimFreeRewardReply Read(M.ClaimFreeRewardReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ClaimFreeRewardReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.result = reader.ReadBoolean(); break;
				case 2: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.reward = Read(instance.reward, reader); ProtoReader.EndSubItem(token, reader); break; }
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ClaimFreeRewardReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ClaimFreeRewardReply)) ThrowUnexpectedSubtype(typeof(M.ClaimFreeRewardReply), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.result, dest);
		if (instance.reward != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.reward, dest); Write(instance.reward, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ClaimFreeRewardRequest Read(M.ClaimFreeRewardRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ClaimFreeRewardRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ClaimFreeRewardRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ClaimFreeRewardRequest)) ThrowUnexpectedSubtype(typeof(M.ClaimFreeRewardRequest), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ClaimFrontendTutorialMinistepReply Read(M.ClaimFrontendTutorialMinistepReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ClaimFrontendTutorialMinistepReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.result = reader.ReadBoolean(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ClaimFrontendTutorialMinistepReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ClaimFrontendTutorialMinistepReply)) ThrowUnexpectedSubtype(typeof(M.ClaimFrontendTutorialMinistepReply), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.result, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ClaimFrontendTutorialMinistepRequest Read(M.ClaimFrontendTutorialMinistepRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ClaimFrontendTutorialMinistepRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.ministepId = reader.ReadString(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ClaimFrontendTutorialMinistepRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ClaimFrontendTutorialMinistepRequest)) ThrowUnexpectedSubtype(typeof(M.ClaimFrontendTutorialMinistepRequest), instance.GetType());
		if (instance.ministepId != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.ministepId, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ClaimOpenedTimedBoosterReply Read(M.ClaimOpenedTimedBoosterReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ClaimOpenedTimedBoosterReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.result = reader.ReadBoolean(); break;
				case 2: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.reward = Read(instance.reward, reader); ProtoReader.EndSubItem(token, reader); break; }
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ClaimOpenedTimedBoosterReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ClaimOpenedTimedBoosterReply)) ThrowUnexpectedSubtype(typeof(M.ClaimOpenedTimedBoosterReply), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.result, dest);
		if (instance.reward != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.reward, dest); Write(instance.reward, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static void Write(M.ClaimOpenedTimedBoosterRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ClaimOpenedTimedBoosterRequest)) ThrowUnexpectedSubtype(typeof(M.ClaimOpenedTimedBoosterRequest), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.index, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ClanAnnouncement Read(M.ClanAnnouncement instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ClanAnnouncement(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.orderNo = reader.ReadInt64(); break;
				case 2: instance.secondsSinceCreation = reader.ReadInt32(); break;
				case 3: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.author = Read(instance.author, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 4: instance.type = (M.ClanAnnouncement.Type)reader.ReadInt32(); break;
				case 5: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.subject = Read(instance.subject, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 6: instance.newRole = (M.ClanRole)reader.ReadInt32(); break;
				case 7: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.authorLastActivityInfo = Read(instance.authorLastActivityInfo, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 8: instance.likedBy.Add(reader.ReadString()); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static M.ClanAnnouncement.Type Read(M.ClanAnnouncement.Type value, ProtoReader reader) { return (M.ClanAnnouncement.Type)reader.ReadInt32(); }
	private static void Write(M.ClanAnnouncement.Type value, ProtoWriter dest) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)value, dest); }
	private static M.ClanApplicationInfo Read(M.ClanApplicationInfo instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ClanApplicationInfo(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.id = reader.ReadInt32(); break;
				case 2: instance.lifeTime = reader.ReadSingle(); break;
				case 3: instance.message = reader.ReadString(); break;
				case 4: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.playerInfo = Read(instance.playerInfo, reader); ProtoReader.EndSubItem(token, reader); break; }
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ClanApplicationInfo instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ClanApplicationInfo)) ThrowUnexpectedSubtype(typeof(M.ClanApplicationInfo), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.id, dest);
		ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest); ProtoWriter.WriteSingle(instance.lifeTime, dest);
		if (instance.message != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(instance.message, dest); }
		if (instance.playerInfo != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.playerInfo, dest); Write(instance.playerInfo, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ClanApplicationMessage Read(M.ClanApplicationMessage instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ClanApplicationMessage(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.info = Read(instance.info, reader); ProtoReader.EndSubItem(token, reader); break; }
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ClanApplicationMessage instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ClanApplicationMessage)) ThrowUnexpectedSubtype(typeof(M.ClanApplicationMessage), instance.GetType());
		if (instance.info != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.info, dest); Write(instance.info, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ClanBoardAddMessageReply Read(M.ClanBoardAddMessageReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ClanBoardAddMessageReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.id = reader.ReadInt32(); break;
				case 2: instance.result = (M.ClanBoardAddMessageReply.AddMessageResult)reader.ReadInt32(); break;
				case 3: instance.success = reader.ReadBoolean(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ClanBoardAddMessageReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ClanBoardAddMessageReply)) ThrowUnexpectedSubtype(typeof(M.ClanBoardAddMessageReply), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.id, dest);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32((int)instance.result, dest);
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.success, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ClanBoardAddMessageReply.AddMessageResult Read(M.ClanBoardAddMessageReply.AddMessageResult value, ProtoReader reader) { return (M.ClanBoardAddMessageReply.AddMessageResult)reader.ReadInt32(); }
	private static void Write(M.ClanBoardAddMessageReply.AddMessageResult value, ProtoWriter dest) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)value, dest); }
	private static M.ClanBoardAddMessageRequest Read(M.ClanBoardAddMessageRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ClanBoardAddMessageRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.msg = reader.ReadString(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ClanBoardAddMessageRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ClanBoardAddMessageRequest)) ThrowUnexpectedSubtype(typeof(M.ClanBoardAddMessageRequest), instance.GetType());
		if (instance.msg != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.msg, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ClanBoardDeleteMessageReply Read(M.ClanBoardDeleteMessageReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ClanBoardDeleteMessageReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.result = (M.ClanBoardDeleteMessageReply.DeleteMessageResult)reader.ReadInt32(); break;
				case 2: instance.success = reader.ReadBoolean(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ClanBoardDeleteMessageReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ClanBoardDeleteMessageReply)) ThrowUnexpectedSubtype(typeof(M.ClanBoardDeleteMessageReply), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)instance.result, dest);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.success, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ClanBoardDeleteMessageReply.DeleteMessageResult Read(M.ClanBoardDeleteMessageReply.DeleteMessageResult value, ProtoReader reader) { return (M.ClanBoardDeleteMessageReply.DeleteMessageResult)reader.ReadInt32(); }
	private static void Write(M.ClanBoardDeleteMessageReply.DeleteMessageResult value, ProtoWriter dest) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)value, dest); }
	private static M.ClanBoardDeleteMessageRequest Read(M.ClanBoardDeleteMessageRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ClanBoardDeleteMessageRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.id = reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ClanBoardDeleteMessageRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ClanBoardDeleteMessageRequest)) ThrowUnexpectedSubtype(typeof(M.ClanBoardDeleteMessageRequest), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.id, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ClanBoardMsg Read(M.ClanBoardMsg instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ClanBoardMsg(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.author = Read(instance.author, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 2: instance.authorRole = (M.ClanRole)reader.ReadInt32(); break;
				case 3: instance.id = reader.ReadInt32(); break;
				case 4: instance.message = reader.ReadString(); break;
				case 5: instance.secondsSinceCreation = reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ClanBoardMsg instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ClanBoardMsg)) ThrowUnexpectedSubtype(typeof(M.ClanBoardMsg), instance.GetType());
		if (instance.author != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.author, dest); Write(instance.author, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32((int)instance.authorRole, dest);
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.id, dest);
		if (instance.message != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); ProtoWriter.WriteString(instance.message, dest); }
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.secondsSinceCreation, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ClanBoardReply Read(M.ClanBoardReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ClanBoardReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.messages.Add(Read(default(M.ClanBoardMsg), reader)); ProtoReader.EndSubItem(token, reader); break; }
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ClanBoardReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ClanBoardReply)) ThrowUnexpectedSubtype(typeof(M.ClanBoardReply), instance.GetType());
		foreach (var item in instance.messages) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ClanBoardRequest Read(M.ClanBoardRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ClanBoardRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ClanBoardRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ClanBoardRequest)) ThrowUnexpectedSubtype(typeof(M.ClanBoardRequest), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ClanChatInfo Read(M.ClanChatInfo instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ClanChatInfo(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.orderNo = reader.ReadInt64(); break;
				case 2: instance.secondsSinceCreation = reader.ReadInt32(); break;
				case 3: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.author = Read(instance.author, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 4: instance.authorRole = (M.ClanRole)reader.ReadInt32(); break;
				case 5: instance.message = reader.ReadString(); break;
				case 6: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.authorLastActivityInfo = Read(instance.authorLastActivityInfo, reader); ProtoReader.EndSubItem(token, reader); break; }
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ClanChatInfo instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ClanChatInfo)) ThrowUnexpectedSubtype(typeof(M.ClanChatInfo), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt64(instance.orderNo, dest);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.secondsSinceCreation, dest);
		if (instance.author != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.author, dest); Write(instance.author, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32((int)instance.authorRole, dest);
		if (instance.message != null) { ProtoWriter.WriteFieldHeader(5, WireType.String, dest); ProtoWriter.WriteString(instance.message, dest); }
		if (instance.authorLastActivityInfo != null) { ProtoWriter.WriteFieldHeader(6, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.authorLastActivityInfo, dest); Write(instance.authorLastActivityInfo, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ClanChestInfo Read(M.ClanChestInfo instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ClanChestInfo(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.canParticipate = reader.ReadBoolean(); break;
				case 2: instance.chestId = reader.ReadString(); break;
				case 3: instance.crownsInChest = reader.ReadInt32(); break;
				case 4: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.members.Add(Read(default(M.ClanChestPlayerInfo), reader)); ProtoReader.EndSubItem(token, reader); break; }
				case 5: instance.status = (M.ClanChestStatus)reader.ReadInt32(); break;
				case 6: instance.timeToEnd = reader.ReadSingle(); break;
				case 7: instance.timeToNext = reader.ReadSingle(); break;
				case 8: instance.totalCrowns = reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ClanChestInfo instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ClanChestInfo)) ThrowUnexpectedSubtype(typeof(M.ClanChestInfo), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.canParticipate, dest);
		if (instance.chestId != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(instance.chestId, dest); }
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.crownsInChest, dest);
		foreach (var item in instance.members) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32((int)instance.status, dest);
		ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, dest); ProtoWriter.WriteSingle(instance.timeToEnd, dest);
		ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, dest); ProtoWriter.WriteSingle(instance.timeToNext, dest);
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.totalCrowns, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ClanChestPlayerInfo Read(M.ClanChestPlayerInfo instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ClanChestPlayerInfo(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.crowns = reader.ReadInt32(); break;
				case 2: instance.id = reader.ReadString(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ClanChestPlayerInfo instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ClanChestPlayerInfo)) ThrowUnexpectedSubtype(typeof(M.ClanChestPlayerInfo), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.crowns, dest);
		if (instance.id != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(instance.id, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ClanChestStatus Read(M.ClanChestStatus value, ProtoReader reader) { return (M.ClanChestStatus)reader.ReadInt32(); }
	private static void Write(M.ClanChestStatus value, ProtoWriter dest) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)value, dest); }
	private static M.ClanDonationGrantedMessage Read(M.ClanDonationGrantedMessage instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ClanDonationGrantedMessage(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.givers.Add(Read(default(M.DonationGiverInfo), reader)); ProtoReader.EndSubItem(token, reader); break; }
				case 2: instance.lureId = reader.ReadString(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ClanDonationGrantedMessage instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ClanDonationGrantedMessage)) ThrowUnexpectedSubtype(typeof(M.ClanDonationGrantedMessage), instance.GetType());
		foreach (var item in instance.givers) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		if (instance.lureId != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(instance.lureId, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ClanDonationsInfo Read(M.ClanDonationsInfo instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ClanDonationsInfo(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.orderNo = reader.ReadInt64(); break;
				case 2: instance.secondsSinceCreation = reader.ReadInt32(); break;
				case 3: instance.requestId = reader.ReadInt64(); break;
				case 4: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.author = Read(instance.author, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 5: instance.lureId = reader.ReadString(); break;
				case 6: instance.requested = reader.ReadInt32(); break;
				case 7: instance.received = reader.ReadInt32(); break;
				case 8: instance.finished = reader.ReadBoolean(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ClanDonationsInfo instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ClanDonationsInfo)) ThrowUnexpectedSubtype(typeof(M.ClanDonationsInfo), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt64(instance.orderNo, dest);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.secondsSinceCreation, dest);
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt64(instance.requestId, dest);
		if (instance.author != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.author, dest); Write(instance.author, dest); ProtoWriter.EndSubItem(token, dest); }
		if (instance.lureId != null) { ProtoWriter.WriteFieldHeader(5, WireType.String, dest); ProtoWriter.WriteString(instance.lureId, dest); }
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.requested, dest);
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.received, dest);
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.finished, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ClanDonationsInfoUpdateMessage Read(M.ClanDonationsInfoUpdateMessage instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ClanDonationsInfoUpdateMessage(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ClanDonationsInfoUpdateMessage instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ClanDonationsInfoUpdateMessage)) ThrowUnexpectedSubtype(typeof(M.ClanDonationsInfoUpdateMessage), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ClanDuelResult Read(M.ClanDuelResult instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ClanDuelResult(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.orderNo = reader.ReadInt64(); break;
				case 2: instance.secondsSinceCreation = reader.ReadInt32(); break;
				case 3: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.player = Read(instance.player, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 4: instance.authorRole = (M.ClanRole)reader.ReadInt32(); break;
				case 5: instance.message = reader.ReadString(); break;
				case 6: instance.likedBy.Add(reader.ReadString()); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ClanDuelResult instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ClanDuelResult)) ThrowUnexpectedSubtype(typeof(M.ClanDuelResult), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt64(instance.orderNo, dest);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.secondsSinceCreation, dest);
		if (instance.player != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.player, dest); Write(instance.player, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32((int)instance.authorRole, dest);
		if (instance.message != null) { ProtoWriter.WriteFieldHeader(5, WireType.String, dest); ProtoWriter.WriteString(instance.message, dest); }
		foreach (var item in instance.likedBy) { ProtoWriter.WriteFieldHeader(6, WireType.String, dest); ProtoWriter.WriteString(item, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ClanDuelResultPlayer Read(M.ClanDuelResultPlayer instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ClanDuelResultPlayer(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.playerInfo = Read(instance.playerInfo, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 2: instance.trophies = reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ClanDuelResultPlayer instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ClanDuelResultPlayer)) ThrowUnexpectedSubtype(typeof(M.ClanDuelResultPlayer), instance.GetType());
		if (instance.playerInfo != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.playerInfo, dest); Write(instance.playerInfo, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.trophies, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ClanEventContributionInfo Read(M.ClanEventContributionInfo instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ClanEventContributionInfo(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.eventId = reader.ReadString(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ClanEventContributionInfo instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ClanEventContributionInfo)) ThrowUnexpectedSubtype(typeof(M.ClanEventContributionInfo), instance.GetType());
		if (instance.eventId != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.eventId, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ClanEventGoalProgressInfo Read(M.ClanEventGoalProgressInfo instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ClanEventGoalProgressInfo(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.clanContribution = reader.ReadInt32(); break;
				case 2: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.clanRanking.Add(Read(default(M.ClanEventPlayerRankingEntry), reader)); ProtoReader.EndSubItem(token, reader); break; }
				case 3: instance.id = reader.ReadString(); break;
				case 4: instance.limit = reader.ReadInt32(); break;
				case 5: instance.memberLimit = reader.ReadInt32(); break;
				case 6: instance.myContribution = reader.ReadInt32(); break;
				case 7: instance.myScore = reader.ReadSingle(); break;
				case 8: instance.score = reader.ReadSingle(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ClanEventGoalProgressInfo instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ClanEventGoalProgressInfo)) ThrowUnexpectedSubtype(typeof(M.ClanEventGoalProgressInfo), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.clanContribution, dest);
		foreach (var item in instance.clanRanking) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		if (instance.id != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(instance.id, dest); }
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.limit, dest);
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.memberLimit, dest);
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.myContribution, dest);
		ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, dest); ProtoWriter.WriteSingle(instance.myScore, dest);
		ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, dest); ProtoWriter.WriteSingle(instance.score, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ClanEventInfo Read(M.ClanEventInfo instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ClanEventInfo(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.assignedLeague = reader.ReadString(); break;
				case 2: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.bucketRanking.Add(Read(default(M.ClanEventRankingEntry), reader)); ProtoReader.EndSubItem(token, reader); break; }
				case 3: instance.eventId = reader.ReadString(); break;
				case 4: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.intervalProgresses.Add(Read(default(M.ClanEventIntervalInfo), reader)); ProtoReader.EndSubItem(token, reader); break; }
				case 5: instance.isActive = reader.ReadBoolean(); break;
				case 6: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.membersRanking.Add(Read(default(M.ClanEventPlayerEntryInfo), reader)); ProtoReader.EndSubItem(token, reader); break; }
				case 7: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.playerInfos.Add(Read(default(M.PlayerGeneralInfo), reader)); ProtoReader.EndSubItem(token, reader); break; }
				case 8: instance.rewardsLeague = reader.ReadString(); break;
				case 9: instance.score = reader.ReadUInt32(); break;
				case 10: instance.status = (M.ClanEventInfo.Status)reader.ReadInt32(); break;
				case 11: instance.timeToEnd = reader.ReadInt32(); break;
				case 12: instance.timeToStart = reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ClanEventInfo instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ClanEventInfo)) ThrowUnexpectedSubtype(typeof(M.ClanEventInfo), instance.GetType());
		if (instance.assignedLeague != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.assignedLeague, dest); }
		foreach (var item in instance.bucketRanking) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		if (instance.eventId != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(instance.eventId, dest); }
		foreach (var item in instance.intervalProgresses) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.isActive, dest);
		foreach (var item in instance.membersRanking) { ProtoWriter.WriteFieldHeader(6, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		foreach (var item in instance.playerInfos) { ProtoWriter.WriteFieldHeader(7, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		if (instance.rewardsLeague != null) { ProtoWriter.WriteFieldHeader(8, WireType.String, dest); ProtoWriter.WriteString(instance.rewardsLeague, dest); }
		ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest); ProtoWriter.WriteUInt32(instance.score, dest);
		ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest); ProtoWriter.WriteInt32((int)instance.status, dest);
		ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.timeToEnd, dest);
		ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.timeToStart, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ClanEventInfo.Status Read(M.ClanEventInfo.Status value, ProtoReader reader) { return (M.ClanEventInfo.Status)reader.ReadInt32(); }
	private static void Write(M.ClanEventInfo.Status value, ProtoWriter dest) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)value, dest); }
	private static M.ClanEventIntervalInfo Read(M.ClanEventIntervalInfo instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ClanEventIntervalInfo(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.active = reader.ReadBoolean(); break;
				case 2: instance.completed = reader.ReadBoolean(); break;
				case 3: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.goalsProgresses.Add(Read(default(M.ClanEventGoalProgressInfo), reader)); ProtoReader.EndSubItem(token, reader); break; }
				case 4: instance.id = reader.ReadString(); break;
				case 5: instance.timeToEnd = reader.ReadInt32(); break;
				case 6: instance.timeToStart = reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ClanEventIntervalInfo instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ClanEventIntervalInfo)) ThrowUnexpectedSubtype(typeof(M.ClanEventIntervalInfo), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.active, dest);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.completed, dest);
		foreach (var item in instance.goalsProgresses) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		if (instance.id != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); ProtoWriter.WriteString(instance.id, dest); }
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.timeToEnd, dest);
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.timeToStart, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ClanEventPlayerEntryInfo Read(M.ClanEventPlayerEntryInfo instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ClanEventPlayerEntryInfo(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.canParticipate = reader.ReadBoolean(); break;
				case 2: instance.playerId = reader.ReadInt32(); break;
				case 3: instance.value = reader.ReadUInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ClanEventPlayerEntryInfo instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ClanEventPlayerEntryInfo)) ThrowUnexpectedSubtype(typeof(M.ClanEventPlayerEntryInfo), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.canParticipate, dest);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.playerId, dest);
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteUInt32(instance.value, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ClanEventPlayerRankingEntry Read(M.ClanEventPlayerRankingEntry instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ClanEventPlayerRankingEntry(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.place = reader.ReadInt32(); break;
				case 2: instance.playerId = reader.ReadInt32(); break;
				case 3: instance.score = reader.ReadSingle(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ClanEventPlayerRankingEntry instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ClanEventPlayerRankingEntry)) ThrowUnexpectedSubtype(typeof(M.ClanEventPlayerRankingEntry), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.place, dest);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.playerId, dest);
		ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest); ProtoWriter.WriteSingle(instance.score, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ClanEventRankingEntry Read(M.ClanEventRankingEntry instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ClanEventRankingEntry(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.info = Read(instance.info, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 2: instance.place = reader.ReadInt32(); break;
				case 3: instance.prestigePointsDelta = reader.ReadInt32(); break;
				case 4: instance.score = reader.ReadSingle(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ClanEventRankingEntry instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ClanEventRankingEntry)) ThrowUnexpectedSubtype(typeof(M.ClanEventRankingEntry), instance.GetType());
		if (instance.info != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.info, dest); Write(instance.info, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.place, dest);
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.prestigePointsDelta, dest);
		ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest); ProtoWriter.WriteSingle(instance.score, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ClanEventRewardsMessage Read(M.ClanEventRewardsMessage instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ClanEventRewardsMessage(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.rewards.Add(Read(default(M.GivenClanEventReward), reader)); ProtoReader.EndSubItem(token, reader); break; }
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ClanEventRewardsMessage instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ClanEventRewardsMessage)) ThrowUnexpectedSubtype(typeof(M.ClanEventRewardsMessage), instance.GetType());
		foreach (var item in instance.rewards) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ClanEventsReply Read(M.ClanEventsReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ClanEventsReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.infos.Add(Read(default(M.ClanEventInfo), reader)); ProtoReader.EndSubItem(token, reader); break; }
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ClanEventsReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ClanEventsReply)) ThrowUnexpectedSubtype(typeof(M.ClanEventsReply), instance.GetType());
		foreach (var item in instance.infos) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ClanEventsRequest Read(M.ClanEventsRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ClanEventsRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ClanEventsRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ClanEventsRequest)) ThrowUnexpectedSubtype(typeof(M.ClanEventsRequest), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ClanInfo Read(M.ClanInfo instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ClanInfo(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.applicationSend = reader.ReadBoolean(); break;
				case 2: instance.badge = reader.ReadInt32(); break;
				case 3: instance.description = reader.ReadString(); break;
				case 4: instance.id = reader.ReadInt64(); break;
				case 5: instance.location = reader.ReadInt32(); break;
				case 6: instance.members = reader.ReadInt32(); break;
				case 7: instance.membersLimit = reader.ReadInt32(); break;
				case 8: instance.name = reader.ReadString(); break;
				case 9: instance.prestigePoints = reader.ReadInt32(); break;
				case 10: instance.trophies = reader.ReadInt32(); break;
				case 11: instance.type = (M.ClanType)reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ClanInfo instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ClanInfo)) ThrowUnexpectedSubtype(typeof(M.ClanInfo), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.applicationSend, dest);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.badge, dest);
		if (instance.description != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(instance.description, dest); }
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt64(instance.id, dest);
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.location, dest);
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.members, dest);
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.membersLimit, dest);
		if (instance.name != null) { ProtoWriter.WriteFieldHeader(8, WireType.String, dest); ProtoWriter.WriteString(instance.name, dest); }
		ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.prestigePoints, dest);
		ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.trophies, dest);
		ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest); ProtoWriter.WriteInt32((int)instance.type, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ClanInfoChangedMessage Read(M.ClanInfoChangedMessage instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ClanInfoChangedMessage(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.info = Read(instance.info, reader); ProtoReader.EndSubItem(token, reader); break; }
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ClanInfoChangedMessage instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ClanInfoChangedMessage)) ThrowUnexpectedSubtype(typeof(M.ClanInfoChangedMessage), instance.GetType());
		if (instance.info != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.info, dest); Write(instance.info, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ClanInvitationInfo Read(M.ClanInvitationInfo instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ClanInvitationInfo(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.clanId = reader.ReadInt64(); break;
				case 2: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.clanInfo = Read(instance.clanInfo, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 3: instance.invitingPlayerId = reader.ReadInt32(); break;
				case 4: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.invitingPlayerInfo = Read(instance.invitingPlayerInfo, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 5: instance.lifeTime = reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ClanInvitationInfo instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ClanInvitationInfo)) ThrowUnexpectedSubtype(typeof(M.ClanInvitationInfo), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt64(instance.clanId, dest);
		if (instance.clanInfo != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.clanInfo, dest); Write(instance.clanInfo, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.invitingPlayerId, dest);
		if (instance.invitingPlayerInfo != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.invitingPlayerInfo, dest); Write(instance.invitingPlayerInfo, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.lifeTime, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ClanInvitationMessage Read(M.ClanInvitationMessage instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ClanInvitationMessage(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ClanInvitationMessage instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ClanInvitationMessage)) ThrowUnexpectedSubtype(typeof(M.ClanInvitationMessage), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ClanLureRequestUpdateInfo Read(M.ClanLureRequestUpdateInfo instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ClanLureRequestUpdateInfo(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ClanLureRequestUpdateInfo instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ClanLureRequestUpdateInfo)) ThrowUnexpectedSubtype(typeof(M.ClanLureRequestUpdateInfo), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ClanLuresRequestsUpdatesInfo Read(M.ClanLuresRequestsUpdatesInfo instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ClanLuresRequestsUpdatesInfo(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.requests.Add(Read(default(M.ClanDonationsInfo), reader)); ProtoReader.EndSubItem(token, reader); break; }
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ClanLuresRequestsUpdatesInfo instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ClanLuresRequestsUpdatesInfo)) ThrowUnexpectedSubtype(typeof(M.ClanLuresRequestsUpdatesInfo), instance.GetType());
		foreach (var item in instance.requests) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ClanMemberInfo Read(M.ClanMemberInfo instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ClanMemberInfo(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.donations = reader.ReadInt32(); break;
				case 2: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.info = Read(instance.info, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 3: instance.place = reader.ReadInt32(); break;
				case 4: instance.role = (M.ClanRole)reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ClanMemberInfo instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ClanMemberInfo)) ThrowUnexpectedSubtype(typeof(M.ClanMemberInfo), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.donations, dest);
		if (instance.info != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.info, dest); Write(instance.info, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.place, dest);
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32((int)instance.role, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ClanMembersAchievements Read(M.ClanMembersAchievements instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ClanMembersAchievements(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ClanMembersAchievements instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ClanMembersAchievements)) ThrowUnexpectedSubtype(typeof(M.ClanMembersAchievements), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ClanMembersAchievements.Type Read(M.ClanMembersAchievements.Type value, ProtoReader reader) { return (M.ClanMembersAchievements.Type)reader.ReadInt32(); }
	private static void Write(M.ClanMembersAchievements.Type value, ProtoWriter dest) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)value, dest); }
	private static M.ClanNotificationInfo Read(M.ClanNotificationInfo instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ClanNotificationInfo(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.unreadWallMessageCount = reader.ReadInt32(); break;
				case 2: instance.waitingApplicationCount = reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ClanNotificationInfo instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ClanNotificationInfo)) ThrowUnexpectedSubtype(typeof(M.ClanNotificationInfo), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.unreadWallMessageCount, dest);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.waitingApplicationCount, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ClanRankingEntry Read(M.ClanRankingEntry instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ClanRankingEntry(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.info = Read(instance.info, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 2: instance.place = reader.ReadInt32(); break;
				case 3: instance.trophies = reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ClanRankingEntry instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ClanRankingEntry)) ThrowUnexpectedSubtype(typeof(M.ClanRankingEntry), instance.GetType());
		if (instance.info != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.info, dest); Write(instance.info, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.place, dest);
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.trophies, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ClanRole Read(M.ClanRole value, ProtoReader reader) { return (M.ClanRole)reader.ReadInt32(); }
	private static void Write(M.ClanRole value, ProtoWriter dest) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)value, dest); }
	private static M.ClanType Read(M.ClanType value, ProtoReader reader) { return (M.ClanType)reader.ReadInt32(); }
	private static void Write(M.ClanType value, ProtoWriter dest) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)value, dest); }
	private static M.ClanWallEntryLikedMessage Read(M.ClanWallEntryLikedMessage instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ClanWallEntryLikedMessage(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.entryNumber = reader.ReadInt64(); break;
				case 2: instance.playerId = reader.ReadString(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ClanWallEntryLikedMessage instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ClanWallEntryLikedMessage)) ThrowUnexpectedSubtype(typeof(M.ClanWallEntryLikedMessage), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt64(instance.entryNumber, dest);
		if (instance.playerId != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(instance.playerId, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ClanWallEntryLikeReply Read(M.ClanWallEntryLikeReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ClanWallEntryLikeReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ClanWallEntryLikeReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ClanWallEntryLikeReply)) ThrowUnexpectedSubtype(typeof(M.ClanWallEntryLikeReply), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ClanWallEntryLikeRequest Read(M.ClanWallEntryLikeRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ClanWallEntryLikeRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.entryNumber = reader.ReadInt64(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ClanWallEntryLikeRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ClanWallEntryLikeRequest)) ThrowUnexpectedSubtype(typeof(M.ClanWallEntryLikeRequest), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt64(instance.entryNumber, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ClanWallUpdateMessage Read(M.ClanWallUpdateMessage instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ClanWallUpdateMessage(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.chats.Add(Read(default(M.ClanChatInfo), reader)); ProtoReader.EndSubItem(token, reader); break; }
				case 2: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.announcements.Add(Read(default(M.ClanAnnouncement), reader)); ProtoReader.EndSubItem(token, reader); break; }
				case 3: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.duelResults.Add(Read(default(M.ClanDuelResult), reader)); ProtoReader.EndSubItem(token, reader); break; }
				case 4: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.luresRequests.Add(Read(default(M.ClanDonationsInfo), reader)); ProtoReader.EndSubItem(token, reader); break; }
				case 5: instance.fullHistory = reader.ReadBoolean(); break;
				case 6: instance.lastSeenMessage = reader.ReadInt64(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ClanWallUpdateMessage instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ClanWallUpdateMessage)) ThrowUnexpectedSubtype(typeof(M.ClanWallUpdateMessage), instance.GetType());
		foreach (var item in instance.chats) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		foreach (var item in instance.announcements) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		foreach (var item in instance.duelResults) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		foreach (var item in instance.luresRequests) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.fullHistory, dest);
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteInt64(instance.lastSeenMessage, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ClanWindowClosed Read(M.ClanWindowClosed instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ClanWindowClosed(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.timeInSeconds = reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ClanWindowClosed instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ClanWindowClosed)) ThrowUnexpectedSubtype(typeof(M.ClanWindowClosed), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.timeInSeconds, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ClanWindowOpened Read(M.ClanWindowOpened instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ClanWindowOpened(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ClanWindowOpened instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ClanWindowOpened)) ThrowUnexpectedSubtype(typeof(M.ClanWindowOpened), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ConfirmDuelReply Read(M.ConfirmDuelReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ConfirmDuelReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ConfirmDuelReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ConfirmDuelReply)) ThrowUnexpectedSubtype(typeof(M.ConfirmDuelReply), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ConfirmDuelRequest Read(M.ConfirmDuelRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ConfirmDuelRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ConfirmDuelRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ConfirmDuelRequest)) ThrowUnexpectedSubtype(typeof(M.ConfirmDuelRequest), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ConfirmShuffledExtendedGearPerkRequest Read(M.ConfirmShuffledExtendedGearPerkRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ConfirmShuffledExtendedGearPerkRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.gearId = reader.ReadString(); break;
				case 2: instance.shuffledId = reader.ReadString(); break;
				case 3: instance.slotnumber = reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ConfirmShuffledExtendedGearPerkRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ConfirmShuffledExtendedGearPerkRequest)) ThrowUnexpectedSubtype(typeof(M.ConfirmShuffledExtendedGearPerkRequest), instance.GetType());
		if (instance.gearId != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.gearId, dest); }
		if (instance.shuffledId != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(instance.shuffledId, dest); }
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.slotnumber, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ConfirmStoryQuestReply Read(M.ConfirmStoryQuestReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ConfirmStoryQuestReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.result = reader.ReadBoolean(); break;
				case 2: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.reward = Read(instance.reward, reader); ProtoReader.EndSubItem(token, reader); break; }
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ConfirmStoryQuestReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ConfirmStoryQuestReply)) ThrowUnexpectedSubtype(typeof(M.ConfirmStoryQuestReply), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.result, dest);
		if (instance.reward != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.reward, dest); Write(instance.reward, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ConfirmStoryQuestRequest Read(M.ConfirmStoryQuestRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ConfirmStoryQuestRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ConfirmStoryQuestRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ConfirmStoryQuestRequest)) ThrowUnexpectedSubtype(typeof(M.ConfirmStoryQuestRequest), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ConnectReply Read(M.ConnectReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ConnectReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ConnectReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ConnectReply)) ThrowUnexpectedSubtype(typeof(M.ConnectReply), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ConnectRequest Read(M.ConnectRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ConnectRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ConnectRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ConnectRequest)) ThrowUnexpectedSubtype(typeof(M.ConnectRequest), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ConnectWithFacebookReply Read(M.ConnectWithFacebookReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ConnectWithFacebookReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.result = reader.ReadBoolean(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ConnectWithFacebookReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ConnectWithFacebookReply)) ThrowUnexpectedSubtype(typeof(M.ConnectWithFacebookReply), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.result, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ConnectWithFacebookRequest Read(M.ConnectWithFacebookRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ConnectWithFacebookRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.facebookUserId = reader.ReadString(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ConnectWithFacebookRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ConnectWithFacebookRequest)) ThrowUnexpectedSubtype(typeof(M.ConnectWithFacebookRequest), instance.GetType());
		if (instance.facebookUserId != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.facebookUserId, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ConsiderApplicationReply Read(M.ConsiderApplicationReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ConsiderApplicationReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.applications.Add(Read(default(M.ClanApplicationInfo), reader)); ProtoReader.EndSubItem(token, reader); break; }
				case 2: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.info = Read(instance.info, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 3: instance.status = (M.ConsiderApplicationReply.Status)reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ConsiderApplicationReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ConsiderApplicationReply)) ThrowUnexpectedSubtype(typeof(M.ConsiderApplicationReply), instance.GetType());
		foreach (var item in instance.applications) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		if (instance.info != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.info, dest); Write(instance.info, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32((int)instance.status, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ConsiderApplicationReply.Status Read(M.ConsiderApplicationReply.Status value, ProtoReader reader) { return (M.ConsiderApplicationReply.Status)reader.ReadInt32(); }
	private static void Write(M.ConsiderApplicationReply.Status value, ProtoWriter dest) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)value, dest); }
	private static M.ConsiderApplicationRequest Read(M.ConsiderApplicationRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ConsiderApplicationRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.accepted = reader.ReadBoolean(); break;
				case 2: instance.id = reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ConsiderApplicationRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ConsiderApplicationRequest)) ThrowUnexpectedSubtype(typeof(M.ConsiderApplicationRequest), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.accepted, dest);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.id, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ConsiderInvitationReply Read(M.ConsiderInvitationReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ConsiderInvitationReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.status = (M.ConsiderInvitationReply.Status)reader.ReadInt32(); break;
				case 2: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.invitations.Add(Read(default(M.ClanInvitationInfo), reader)); ProtoReader.EndSubItem(token, reader); break; }
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ConsiderInvitationReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ConsiderInvitationReply)) ThrowUnexpectedSubtype(typeof(M.ConsiderInvitationReply), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)instance.status, dest);
		foreach (var item in instance.invitations) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static void Write(M.ConsiderInvitationReply.Status value, ProtoWriter dest) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)value, dest); }
	private static C.FishAgressionProto Read(C.FishAgressionProto instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new C.FishAgressionProto(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.agression.Add(Read(default(C.PointProto), reader)); ProtoReader.EndSubItem(token, reader); break; }
				case 2: instance.id = reader.ReadString(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(C.FishAgressionProto instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(C.FishAgressionProto)) ThrowUnexpectedSubtype(typeof(C.FishAgressionProto), instance.GetType());
		foreach (var item in instance.agression) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		if (instance.id != null && instance.idSpecified) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(instance.id, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static C.FishCollectionLevelProto Read(C.FishCollectionLevelProto instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new C.FishCollectionLevelProto(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.fishSizeId = reader.ReadString(); break;
				case 2: instance.reward = reader.ReadString(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(C.FishCollectionLevelProto instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(C.FishCollectionLevelProto)) ThrowUnexpectedSubtype(typeof(C.FishCollectionLevelProto), instance.GetType());
		if (instance.fishSizeId != null && instance.fishSizeIdSpecified) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.fishSizeId, dest); }
		if (instance.reward != null && instance.rewardSpecified) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(instance.reward, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static C.FishCollectionProto Read(C.FishCollectionProto instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new C.FishCollectionProto(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.fishIds.Add(reader.ReadString()); break;
				case 2: instance.id = reader.ReadString(); break;
				case 3: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.levels.Add(Read(default(C.FishCollectionLevelProto), reader)); ProtoReader.EndSubItem(token, reader); break; }
				case 4: instance.translationId = reader.ReadString(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(C.FishCollectionProto instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(C.FishCollectionProto)) ThrowUnexpectedSubtype(typeof(C.FishCollectionProto), instance.GetType());
		foreach (var item in instance.fishIds) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(item, dest); }
		if (instance.id != null && instance.idSpecified) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(instance.id, dest); }
		foreach (var item in instance.levels) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		if (instance.translationId != null && instance.translationIdSpecified) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); ProtoWriter.WriteString(instance.translationId, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static C.FishDuelDrawGroupProto Read(C.FishDuelDrawGroupProto instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new C.FishDuelDrawGroupProto(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(C.FishDuelDrawGroupProto instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(C.FishDuelDrawGroupProto)) ThrowUnexpectedSubtype(typeof(C.FishDuelDrawGroupProto), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static C.FisheryBossDataProto Read(C.FisheryBossDataProto instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new C.FisheryBossDataProto(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.bossId = reader.ReadString(); break;
				case 2: instance.hookProbability = reader.ReadSingle(); break;
				case 3: instance.rewardId = reader.ReadString(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(C.FisheryBossDataProto instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(C.FisheryBossDataProto)) ThrowUnexpectedSubtype(typeof(C.FisheryBossDataProto), instance.GetType());
		if (instance.bossId != null && instance.bossIdSpecified) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.bossId, dest); }
		if (instance.hookProbabilitySpecified) { ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest); ProtoWriter.WriteSingle(instance.hookProbability, dest); }
		if (instance.rewardId != null && instance.rewardIdSpecified) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(instance.rewardId, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static C.FisheryConditionProto Read(C.FisheryConditionProto instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new C.FisheryConditionProto(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.offsetFromCurrent = reader.ReadInt32(); break;
				case 2: instance.singleFishery = reader.ReadBoolean(); break;
				case 3: instance.specificFishery = reader.ReadString(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(C.FisheryConditionProto instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(C.FisheryConditionProto)) ThrowUnexpectedSubtype(typeof(C.FisheryConditionProto), instance.GetType());
		if (instance.offsetFromCurrentSpecified) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.offsetFromCurrent, dest); }
		if (instance.singleFisherySpecified) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.singleFishery, dest); }
		if (instance.specificFishery != null && instance.specificFisherySpecified) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(instance.specificFishery, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static void Write(C.FisheryEventProto instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(C.FisheryEventProto)) ThrowUnexpectedSubtype(typeof(C.FisheryEventProto), instance.GetType());
		if (instance.activeTimeSpecified) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.activeTime, dest); }
		if (instance.basket != null && instance.basketSpecified) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(instance.basket, dest); }
		if (instance.fisheryId != null && instance.fisheryIdSpecified) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(instance.fisheryId, dest); }
		if (instance.id != null && instance.idSpecified) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); ProtoWriter.WriteString(instance.id, dest); }
		if (instance.levelDifficultySpecified) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.levelDifficulty, dest); }
		if (instance.showPrioritySpecified) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.showPriority, dest); }
		if (instance.showTimeSpecified) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.showTime, dest); }
		if (instance.titleId != null && instance.titleIdSpecified) { ProtoWriter.WriteFieldHeader(8, WireType.String, dest); ProtoWriter.WriteString(instance.titleId, dest); }
		if (instance.basketRef != null) { ProtoWriter.WriteFieldHeader(9, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.basketRef, dest); Write(instance.basketRef, dest); ProtoWriter.EndSubItem(token, dest); }
		if (instance.bucketGenerationBufferSpecified) { ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.bucketGenerationBuffer, dest); }
		if (instance.paymentFilter != null) { ProtoWriter.WriteFieldHeader(11, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.paymentFilter, dest); Write(instance.paymentFilter, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static C.TargetGroupInfoProto Read(C.TargetGroupInfoProto instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new C.TargetGroupInfoProto(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.id = reader.ReadString(); break;
				case 2: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.startTime = Read(instance.startTime, reader); ProtoReader.EndSubItem(token, reader); break; }
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(C.TargetGroupInfoProto instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(C.TargetGroupInfoProto)) ThrowUnexpectedSubtype(typeof(C.TargetGroupInfoProto), instance.GetType());
		if (instance.id != null && instance.idSpecified) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.id, dest); }
		if (instance.startTime != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.startTime, dest); Write(instance.startTime, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static C.ThresholdGradeEnumProto Read(C.ThresholdGradeEnumProto value, ProtoReader reader) { return (C.ThresholdGradeEnumProto)reader.ReadInt32(); }
	private static void Write(C.ThresholdGradeEnumProto value, ProtoWriter dest) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)value, dest); }
	private static C.ThresholdSetProto Read(C.ThresholdSetProto instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new C.ThresholdSetProto(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.thresholds.Add(Read(default(C.EventThresholdSetEntryProto), reader)); ProtoReader.EndSubItem(token, reader); break; }
				case 2: instance.id = reader.ReadString(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(C.ThresholdSetProto instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(C.ThresholdSetProto)) ThrowUnexpectedSubtype(typeof(C.ThresholdSetProto), instance.GetType());
		foreach (var item in instance.thresholds) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		if (instance.id != null && instance.idSpecified) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(instance.id, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static C.TimedBoosterProto Read(C.TimedBoosterProto instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new C.TimedBoosterProto(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.id = reader.ReadString(); break;
				case 2: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.largeIconAssetBundleEntry = Read(instance.largeIconAssetBundleEntry, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 3: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.modelAssetBundleEntry = Read(instance.modelAssetBundleEntry, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 4: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.paramsPack = Read(instance.paramsPack, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 5: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.smallIconAssetBundleEntry = Read(instance.smallIconAssetBundleEntry, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 6: instance.translationId = reader.ReadString(); break;
				case 7: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.unlockInstantCost = Read(instance.unlockInstantCost, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 8: instance.unlockTime = reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(C.TimedBoosterProto instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(C.TimedBoosterProto)) ThrowUnexpectedSubtype(typeof(C.TimedBoosterProto), instance.GetType());
		if (instance.id != null && instance.idSpecified) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.id, dest); }
		if (instance.largeIconAssetBundleEntry != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.largeIconAssetBundleEntry, dest); Write(instance.largeIconAssetBundleEntry, dest); ProtoWriter.EndSubItem(token, dest); }
		if (instance.modelAssetBundleEntry != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.modelAssetBundleEntry, dest); Write(instance.modelAssetBundleEntry, dest); ProtoWriter.EndSubItem(token, dest); }
		if (instance.paramsPack != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.paramsPack, dest); Write(instance.paramsPack, dest); ProtoWriter.EndSubItem(token, dest); }
		if (instance.smallIconAssetBundleEntry != null) { ProtoWriter.WriteFieldHeader(5, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.smallIconAssetBundleEntry, dest); Write(instance.smallIconAssetBundleEntry, dest); ProtoWriter.EndSubItem(token, dest); }
		if (instance.translationId != null && instance.translationIdSpecified) { ProtoWriter.WriteFieldHeader(6, WireType.String, dest); ProtoWriter.WriteString(instance.translationId, dest); }
		if (instance.unlockInstantCost != null) { ProtoWriter.WriteFieldHeader(7, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.unlockInstantCost, dest); Write(instance.unlockInstantCost, dest); ProtoWriter.EndSubItem(token, dest); }
		if (instance.unlockTimeSpecified) { ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.unlockTime, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static C.TimeLimitedLureProto Read(C.TimeLimitedLureProto instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new C.TimeLimitedLureProto(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(C.TimeLimitedLureProto instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(C.TimeLimitedLureProto)) ThrowUnexpectedSubtype(typeof(C.TimeLimitedLureProto), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static C.TimestampProto Read(C.TimestampProto instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new C.TimestampProto(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.timestamp = reader.ReadString(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(C.TimestampProto instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(C.TimestampProto)) ThrowUnexpectedSubtype(typeof(C.TimestampProto), instance.GetType());
		if (instance.timestamp != null && instance.timestampSpecified) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.timestamp, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static C.TranslationParameterProto Read(C.TranslationParameterProto instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new C.TranslationParameterProto(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.id = reader.ReadString(); break;
				case 2: instance.value = reader.ReadString(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(C.TranslationParameterProto instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(C.TranslationParameterProto)) ThrowUnexpectedSubtype(typeof(C.TranslationParameterProto), instance.GetType());
		if (instance.id != null && instance.idSpecified) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.id, dest); }
		if (instance.value != null && instance.valueSpecified) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(instance.value, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static C.TranslationProto Read(C.TranslationProto instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new C.TranslationProto(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.order = reader.ReadInt32(); break;
				case 2: instance.translationId = reader.ReadString(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(C.TranslationProto instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(C.TranslationProto)) ThrowUnexpectedSubtype(typeof(C.TranslationProto), instance.GetType());
		if (instance.orderSpecified) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.order, dest); }
		if (instance.translationId != null && instance.translationIdSpecified) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(instance.translationId, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static C.TutorialAfterPlayerStateProto Read(C.TutorialAfterPlayerStateProto instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new C.TutorialAfterPlayerStateProto(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(C.TutorialAfterPlayerStateProto instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(C.TutorialAfterPlayerStateProto)) ThrowUnexpectedSubtype(typeof(C.TutorialAfterPlayerStateProto), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static C.TutorialChampionshipMockedGearProto Read(C.TutorialChampionshipMockedGearProto instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new C.TutorialChampionshipMockedGearProto(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(C.TutorialChampionshipMockedGearProto instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(C.TutorialChampionshipMockedGearProto)) ThrowUnexpectedSubtype(typeof(C.TutorialChampionshipMockedGearProto), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static C.TutorialChampionshipMockedPerkGearEffectProto Read(C.TutorialChampionshipMockedPerkGearEffectProto instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new C.TutorialChampionshipMockedPerkGearEffectProto(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.effectType = (C.ExtendedGearPerkEffectTypeEnumProto)reader.ReadInt32(); break;
				case 2: instance.value = reader.ReadSingle(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(C.TutorialChampionshipMockedPerkGearEffectProto instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(C.TutorialChampionshipMockedPerkGearEffectProto)) ThrowUnexpectedSubtype(typeof(C.TutorialChampionshipMockedPerkGearEffectProto), instance.GetType());
		if (instance.effectTypeSpecified) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)instance.effectType, dest); }
		if (instance.valueSpecified) { ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest); ProtoWriter.WriteSingle(instance.value, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static C.TutorialChampionshipMockedPerkGearProto Read(C.TutorialChampionshipMockedPerkGearProto instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new C.TutorialChampionshipMockedPerkGearProto(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.effects.Add(Read(default(C.TutorialChampionshipMockedPerkGearEffectProto), reader)); ProtoReader.EndSubItem(token, reader); break; }
				case 2: instance.id = reader.ReadString(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(C.TutorialChampionshipMockedPerkGearProto instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(C.TutorialChampionshipMockedPerkGearProto)) ThrowUnexpectedSubtype(typeof(C.TutorialChampionshipMockedPerkGearProto), instance.GetType());
		foreach (var item in instance.effects) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		if (instance.id != null && instance.idSpecified) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(instance.id, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static C.TutorialChampionshipProto Read(C.TutorialChampionshipProto instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new C.TutorialChampionshipProto(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.fishList.Add(reader.ReadString()); break;
				case 2: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.ranking.Add(Read(default(C.TutorialChampionshipRankingEntryProto), reader)); ProtoReader.EndSubItem(token, reader); break; }
				case 3: instance.rewardsId = reader.ReadString(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(C.TutorialChampionshipProto instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(C.TutorialChampionshipProto)) ThrowUnexpectedSubtype(typeof(C.TutorialChampionshipProto), instance.GetType());
		foreach (var item in instance.fishList) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(item, dest); }
		foreach (var item in instance.ranking) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		if (instance.rewardsId != null && instance.rewardsIdSpecified) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(instance.rewardsId, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static C.TutorialChampionshipRankingEntryProto Read(C.TutorialChampionshipRankingEntryProto instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new C.TutorialChampionshipRankingEntryProto(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(C.TutorialChampionshipRankingEntryProto instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(C.TutorialChampionshipRankingEntryProto)) ThrowUnexpectedSubtype(typeof(C.TutorialChampionshipRankingEntryProto), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static C.TutorialDuelEndProto Read(C.TutorialDuelEndProto instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new C.TutorialDuelEndProto(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.duelBooster = reader.ReadString(); break;
				case 2: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.duelCurrency.Add(Read(default(C.PackElementProto), reader)); ProtoReader.EndSubItem(token, reader); break; }
				case 3: instance.id = reader.ReadString(); break;
				case 4: instance.opponentExtendedGearId = reader.ReadString(); break;
				case 5: instance.tutorialTranslationsIfFailed.Add(reader.ReadString()); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(C.TutorialDuelEndProto instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(C.TutorialDuelEndProto)) ThrowUnexpectedSubtype(typeof(C.TutorialDuelEndProto), instance.GetType());
		if (instance.duelBooster != null && instance.duelBoosterSpecified) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.duelBooster, dest); }
		foreach (var item in instance.duelCurrency) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		if (instance.id != null && instance.idSpecified) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(instance.id, dest); }
		if (instance.opponentExtendedGearId != null && instance.opponentExtendedGearIdSpecified) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); ProtoWriter.WriteString(instance.opponentExtendedGearId, dest); }
		foreach (var item in instance.tutorialTranslationsIfFailed) { ProtoWriter.WriteFieldHeader(5, WireType.String, dest); ProtoWriter.WriteString(item, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static C.UI_DisableProto Read(C.UI_DisableProto instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new C.UI_DisableProto(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.id = reader.ReadString(); break;
				case 2: instance.minFishCaught = reader.ReadInt32(); break;
				case 3: instance.minLevel = reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static C.WindowIntroductionProto Read(C.WindowIntroductionProto instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new C.WindowIntroductionProto(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.character = Read(instance.character, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 2: instance.id = reader.ReadString(); break;
				case 3: instance.translationId = reader.ReadString(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(C.WindowIntroductionProto instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(C.WindowIntroductionProto)) ThrowUnexpectedSubtype(typeof(C.WindowIntroductionProto), instance.GetType());
		if (instance.character != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.character, dest); Write(instance.character, dest); ProtoWriter.EndSubItem(token, dest); }
		if (instance.id != null && instance.idSpecified) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(instance.id, dest); }
		if (instance.translationId != null && instance.translationIdSpecified) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(instance.translationId, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.CreateClanLureAskReply Read(M.CreateClanLureAskReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.CreateClanLureAskReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.requestInfo = Read(instance.requestInfo, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 2: instance.result = reader.ReadBoolean(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.CreateClanLureAskReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.CreateClanLureAskReply)) ThrowUnexpectedSubtype(typeof(M.CreateClanLureAskReply), instance.GetType());
		if (instance.requestInfo != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.requestInfo, dest); Write(instance.requestInfo, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.result, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.CreateClanLureAskRequest Read(M.CreateClanLureAskRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.CreateClanLureAskRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.lureId = reader.ReadString(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.CreateClanLureAskRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.CreateClanLureAskRequest)) ThrowUnexpectedSubtype(typeof(M.CreateClanLureAskRequest), instance.GetType());
		if (instance.lureId != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.lureId, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.CreateClanReply Read(M.CreateClanReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.CreateClanReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.playerClanInfo = Read(instance.playerClanInfo, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 2: instance.status = (M.CreateClanReply.Status)reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.CreateClanReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.CreateClanReply)) ThrowUnexpectedSubtype(typeof(M.CreateClanReply), instance.GetType());
		if (instance.playerClanInfo != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.playerClanInfo, dest); Write(instance.playerClanInfo, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32((int)instance.status, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.CreateClanReply.Status Read(M.CreateClanReply.Status value, ProtoReader reader) { return (M.CreateClanReply.Status)reader.ReadInt32(); }
	private static void Write(M.CreateClanReply.Status value, ProtoWriter dest) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)value, dest); }
	private static M.CreateClanRequest Read(M.CreateClanRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.CreateClanRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.badge = reader.ReadInt32(); break;
				case 2: instance.description = reader.ReadString(); break;
				case 3: instance.location = reader.ReadInt32(); break;
				case 4: instance.name = reader.ReadString(); break;
				case 5: instance.priceId = reader.ReadString(); break;
				case 6: instance.requiredTrophiesAmount = reader.ReadInt32(); break;
				case 7: instance.type = (M.ClanType)reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.CreateClanRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.CreateClanRequest)) ThrowUnexpectedSubtype(typeof(M.CreateClanRequest), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.badge, dest);
		if (instance.description != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(instance.description, dest); }
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.location, dest);
		if (instance.name != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); ProtoWriter.WriteString(instance.name, dest); }
		if (instance.priceId != null) { ProtoWriter.WriteFieldHeader(5, WireType.String, dest); ProtoWriter.WriteString(instance.priceId, dest); }
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.requiredTrophiesAmount, dest);
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest); ProtoWriter.WriteInt32((int)instance.type, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.CurrentChampionshipInfo Read(M.CurrentChampionshipInfo instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.CurrentChampionshipInfo(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.fishes.Add(reader.ReadString()); break;
				case 2: instance.showNotification = reader.ReadBoolean(); break;
				case 3: instance.timeToNext = reader.ReadInt32(); break;
				case 4: instance.timeToEnd = reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.CurrentChampionshipInfo instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.CurrentChampionshipInfo)) ThrowUnexpectedSubtype(typeof(M.CurrentChampionshipInfo), instance.GetType());
		foreach (var item in instance.fishes) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(item, dest); }
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.showNotification, dest);
		if (instance.timeToNextSpecified) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.timeToNext, dest); }
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.timeToEnd, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.CurrentStoryQuestInfo Read(M.CurrentStoryQuestInfo instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.CurrentStoryQuestInfo(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.locked = reader.ReadBoolean(); break;
				case 2: instance.questId = reader.ReadString(); break;
				case 3: instance.requiredLureId = reader.ReadString(); break;
				case 4: instance.requiredLureLevel = reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.CurrentStoryQuestInfo instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.CurrentStoryQuestInfo)) ThrowUnexpectedSubtype(typeof(M.CurrentStoryQuestInfo), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.locked, dest);
		if (instance.questId != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(instance.questId, dest); }
		if (instance.requiredLureId != null && instance.requiredLureIdSpecified) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(instance.requiredLureId, dest); }
		if (instance.requiredLureLevelSpecified) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.requiredLureLevel, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.DemoteLeaderReply Read(M.DemoteLeaderReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.DemoteLeaderReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.DemoteLeaderReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.DemoteLeaderReply)) ThrowUnexpectedSubtype(typeof(M.DemoteLeaderReply), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.DemoteLeaderReply.Status Read(M.DemoteLeaderReply.Status value, ProtoReader reader) { return (M.DemoteLeaderReply.Status)reader.ReadInt32(); }
	private static void Write(M.DemoteLeaderReply.Status value, ProtoWriter dest) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)value, dest); }
	private static M.DemoteLeaderRequest Read(M.DemoteLeaderRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.DemoteLeaderRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.newRole = (M.ClanRole)reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.DemoteLeaderRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.DemoteLeaderRequest)) ThrowUnexpectedSubtype(typeof(M.DemoteLeaderRequest), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)instance.newRole, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.DetailedClanInfo Read(M.DetailedClanInfo instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.DetailedClanInfo(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.donationsByWeek = reader.ReadInt32(); break;
				case 2: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.members.Add(Read(default(M.ClanMemberInfo), reader)); ProtoReader.EndSubItem(token, reader); break; }
				case 3: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.membersLastActivityInfo.Add(Read(default(M.PlayerLastActivityInfo), reader)); ProtoReader.EndSubItem(token, reader); break; }
				case 4: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.overallInfo = Read(instance.overallInfo, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 5: instance.requiredTrophies = reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.DetailedClanInfo instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.DetailedClanInfo)) ThrowUnexpectedSubtype(typeof(M.DetailedClanInfo), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.donationsByWeek, dest);
		foreach (var item in instance.members) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		foreach (var item in instance.membersLastActivityInfo) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		if (instance.overallInfo != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.overallInfo, dest); Write(instance.overallInfo, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.requiredTrophies, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.DetailedClanInfoReply Read(M.DetailedClanInfoReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.DetailedClanInfoReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.info = Read(instance.info, reader); ProtoReader.EndSubItem(token, reader); break; }
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.DetailedClanInfoReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.DetailedClanInfoReply)) ThrowUnexpectedSubtype(typeof(M.DetailedClanInfoReply), instance.GetType());
		if (instance.info != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.info, dest); Write(instance.info, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.DetailedClanInfoRequest Read(M.DetailedClanInfoRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.DetailedClanInfoRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.clanId = reader.ReadInt64(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.DetailedClanInfoRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.DetailedClanInfoRequest)) ThrowUnexpectedSubtype(typeof(M.DetailedClanInfoRequest), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt64(instance.clanId, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.DeviceInfo Read(M.DeviceInfo instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.DeviceInfo(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.graphicsMemorySize = reader.ReadInt32(); break;
				case 2: instance.graphicsShaderLevel = reader.ReadInt32(); break;
				case 3: instance.modelId = reader.ReadString(); break;
				case 4: instance.processorCount = reader.ReadInt32(); break;
				case 5: instance.processorFrequency = reader.ReadInt32(); break;
				case 6: instance.screenHeight = reader.ReadInt32(); break;
				case 7: instance.screenWidth = reader.ReadInt32(); break;
				case 8: instance.systemMemorySize = reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.DeviceInfo instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.DeviceInfo)) ThrowUnexpectedSubtype(typeof(M.DeviceInfo), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.graphicsMemorySize, dest);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.graphicsShaderLevel, dest);
		if (instance.modelId != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(instance.modelId, dest); }
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.processorCount, dest);
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.processorFrequency, dest);
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.screenHeight, dest);
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.screenWidth, dest);
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.systemMemorySize, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.DonateRequestInfo Read(M.DonateRequestInfo instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.DonateRequestInfo(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.timeToNext = reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.DonateRequestInfo instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.DonateRequestInfo)) ThrowUnexpectedSubtype(typeof(M.DonateRequestInfo), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.timeToNext, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.DonateRequestInfo.Status Read(M.DonateRequestInfo.Status value, ProtoReader reader) { return (M.DonateRequestInfo.Status)reader.ReadInt32(); }
	private static void Write(M.DonateRequestInfo.Status value, ProtoWriter dest) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)value, dest); }
	private static M.DonationGiverInfo Read(M.DonationGiverInfo instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.DonationGiverInfo(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.amount = reader.ReadInt32(); break;
				case 2: instance.name = reader.ReadString(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.DonationGiverInfo instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.DonationGiverInfo)) ThrowUnexpectedSubtype(typeof(M.DonationGiverInfo), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.amount, dest);
		if (instance.name != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(instance.name, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.DuelBoosterInfo Read(M.DuelBoosterInfo instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.DuelBoosterInfo(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.boosterId = reader.ReadString(); break;
				case 2: instance.requiredAnchors = reader.ReadInt32(); break;
				case 3: instance.stacked = reader.ReadInt32(); break;
				case 4: instance.timeToNextOne = reader.ReadInt32(); break;
				case 5: instance.earnedAnchors = reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.DuelBoosterInfo instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.DuelBoosterInfo)) ThrowUnexpectedSubtype(typeof(M.DuelBoosterInfo), instance.GetType());
		if (instance.boosterId != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.boosterId, dest); }
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.requiredAnchors, dest);
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.stacked, dest);
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.timeToNextOne, dest);
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.earnedAnchors, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.DuelFinishedMessage Read(M.DuelFinishedMessage instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.DuelFinishedMessage(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.duelRewardByOrder = Read(instance.duelRewardByOrder, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 2: instance.fishIds.Add(reader.ReadString()); break;
				case 3: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.reward = Read(instance.reward, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 4: instance.result = (M.DuelResult)reader.ReadInt32(); break;
				case 5: instance.gainTrophies = reader.ReadInt32(); break;
				case 6: instance.earnedAnchors = reader.ReadInt32(); break;
				case 7: instance.earnedClanAnchors = reader.ReadInt32(); break;
				case 8: instance.canParticipateInChest = reader.ReadBoolean(); break;
				case 9: instance.scReward = reader.ReadInt32(); break;
				case 10: instance.timedBoosterId = reader.ReadString(); break;
				case 11: instance.previousLeagueId = reader.ReadString(); break;
				case 12: instance.finishLeagueId = reader.ReadString(); break;
				case 13: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.inDuelInfo = Read(instance.inDuelInfo, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 14: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.opponentProfile = Read(instance.opponentProfile, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 15: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.opponentGearInfo = Read(instance.opponentGearInfo, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 16: instance.againstBot = reader.ReadBoolean(); break;
				case 17: instance.shareAvailable = reader.ReadBoolean(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.DuelFinishedMessage instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.DuelFinishedMessage)) ThrowUnexpectedSubtype(typeof(M.DuelFinishedMessage), instance.GetType());
		if (instance.duelRewardByOrder != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.duelRewardByOrder, dest); Write(instance.duelRewardByOrder, dest); ProtoWriter.EndSubItem(token, dest); }
		foreach (var item in instance.fishIds) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(item, dest); }
		if (instance.reward != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.reward, dest); Write(instance.reward, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32((int)instance.result, dest);
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.gainTrophies, dest);
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.earnedAnchors, dest);
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.earnedClanAnchors, dest);
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.canParticipateInChest, dest);
		ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.scReward, dest);
		if (instance.timedBoosterId != null) { ProtoWriter.WriteFieldHeader(10, WireType.String, dest); ProtoWriter.WriteString(instance.timedBoosterId, dest); }
		if (instance.previousLeagueId != null) { ProtoWriter.WriteFieldHeader(11, WireType.String, dest); ProtoWriter.WriteString(instance.previousLeagueId, dest); }
		if (instance.finishLeagueId != null) { ProtoWriter.WriteFieldHeader(12, WireType.String, dest); ProtoWriter.WriteString(instance.finishLeagueId, dest); }
		if (instance.inDuelInfo != null) { ProtoWriter.WriteFieldHeader(13, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.inDuelInfo, dest); Write(instance.inDuelInfo, dest); ProtoWriter.EndSubItem(token, dest); }
		if (instance.opponentProfile != null) { ProtoWriter.WriteFieldHeader(14, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.opponentProfile, dest); Write(instance.opponentProfile, dest); ProtoWriter.EndSubItem(token, dest); }
		if (instance.opponentGearInfo != null) { ProtoWriter.WriteFieldHeader(15, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.opponentGearInfo, dest); Write(instance.opponentGearInfo, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.againstBot, dest);
		ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.shareAvailable, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.DuelFishScore Read(M.DuelFishScore instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.DuelFishScore(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.fishId = reader.ReadString(); break;
				case 2: instance.points = reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.DuelFishScore instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.DuelFishScore)) ThrowUnexpectedSubtype(typeof(M.DuelFishScore), instance.GetType());
		if (instance.fishId != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.fishId, dest); }
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.points, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.DuelInterruptMessage Read(M.DuelInterruptMessage instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.DuelInterruptMessage(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.DuelInterruptMessage instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.DuelInterruptMessage)) ThrowUnexpectedSubtype(typeof(M.DuelInterruptMessage), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.DuelOpponentCaughtFish Read(M.DuelOpponentCaughtFish instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.DuelOpponentCaughtFish(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.fishId = reader.ReadString(); break;
				case 2: instance.points = reader.ReadInt32(); break;
				case 3: instance.success = reader.ReadBoolean(); break;
				case 4: instance.buffIds.Add(reader.ReadString()); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.DuelOpponentCaughtFish instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.DuelOpponentCaughtFish)) ThrowUnexpectedSubtype(typeof(M.DuelOpponentCaughtFish), instance.GetType());
		if (instance.fishId != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.fishId, dest); }
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.points, dest);
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.success, dest);
		foreach (var item in instance.buffIds) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); ProtoWriter.WriteString(item, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.DuelRankingEntry Read(M.DuelRankingEntry instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.DuelRankingEntry(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.place = reader.ReadInt32(); break;
				case 2: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.playerInfo = Read(instance.playerInfo, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 3: instance.points = reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.DuelRankingEntry instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.DuelRankingEntry)) ThrowUnexpectedSubtype(typeof(M.DuelRankingEntry), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.place, dest);
		if (instance.playerInfo != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.playerInfo, dest); Write(instance.playerInfo, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.points, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.DuelRefreshReply Read(M.DuelRefreshReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.DuelRefreshReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.DuelRefreshReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.DuelRefreshReply)) ThrowUnexpectedSubtype(typeof(M.DuelRefreshReply), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.DuelRefreshRequest Read(M.DuelRefreshRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.DuelRefreshRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.isMatched = reader.ReadBoolean(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.DuelRefreshRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.DuelRefreshRequest)) ThrowUnexpectedSubtype(typeof(M.DuelRefreshRequest), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.isMatched, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.DuelResult Read(M.DuelResult value, ProtoReader reader) { return (M.DuelResult)reader.ReadInt32(); }
	private static void Write(M.DuelResult value, ProtoWriter dest) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)value, dest); }
	private static M.DuelSelectFishInfo Read(M.DuelSelectFishInfo instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.DuelSelectFishInfo(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.fishInDuelIds.Add(reader.ReadString()); break;
				case 2: instance.fishIds.Add(reader.ReadString()); break;
				case 3: instance.championshipFishIds.Add(reader.ReadString()); break;
				case 4: instance.timeToChoose = reader.ReadInt32(); break;
				case 5: instance.chosenFishId = reader.ReadString(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.DuelSelectFishInfo instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.DuelSelectFishInfo)) ThrowUnexpectedSubtype(typeof(M.DuelSelectFishInfo), instance.GetType());
		foreach (var item in instance.fishInDuelIds) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(item, dest); }
		foreach (var item in instance.fishIds) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(item, dest); }
		foreach (var item in instance.championshipFishIds) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(item, dest); }
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.timeToChoose, dest);
		if (instance.chosenFishId != null) { ProtoWriter.WriteFieldHeader(5, WireType.String, dest); ProtoWriter.WriteString(instance.chosenFishId, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.DuelsInfo Read(M.DuelsInfo instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.DuelsInfo(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.legendaryTrophies = reader.ReadInt32(); break;
				case 2: instance.highestTrophies = reader.ReadInt32(); break;
				case 3: instance.noOfWins = reader.ReadInt32(); break;
				case 4: instance.lastSeasonPlace = reader.ReadInt32(); break;
				case 5: instance.bestSeasonPlace = reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.DuelsInfo instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.DuelsInfo)) ThrowUnexpectedSubtype(typeof(M.DuelsInfo), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.legendaryTrophies, dest);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.highestTrophies, dest);
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.noOfWins, dest);
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.lastSeasonPlace, dest);
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.bestSeasonPlace, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.DuelStartMessage Read(M.DuelStartMessage instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.DuelStartMessage(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.fishIds.Add(reader.ReadString()); break;
				case 2: instance.lifeTime = reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.DuelStartMessage instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.DuelStartMessage)) ThrowUnexpectedSubtype(typeof(M.DuelStartMessage), instance.GetType());
		foreach (var item in instance.fishIds) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(item, dest); }
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.lifeTime, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.DuelStatusMessage Read(M.DuelStatusMessage instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.DuelStatusMessage(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.status = (M.DuelStatusMessage.Status)reader.ReadInt32(); break;
				case 2: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.inDuelInfo = Read(instance.inDuelInfo, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 3: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.opponentCaughtFish.Add(Read(default(M.DuelOpponentCaughtFish), reader)); ProtoReader.EndSubItem(token, reader); break; }
				case 4: instance.opponentChatIds.Add(reader.ReadString()); break;
				case 5: instance.opponentFishing = reader.ReadBoolean(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.DuelStatusMessage instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.DuelStatusMessage)) ThrowUnexpectedSubtype(typeof(M.DuelStatusMessage), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)instance.status, dest);
		if (instance.inDuelInfo != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.inDuelInfo, dest); Write(instance.inDuelInfo, dest); ProtoWriter.EndSubItem(token, dest); }
		foreach (var item in instance.opponentCaughtFish) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		foreach (var item in instance.opponentChatIds) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); ProtoWriter.WriteString(item, dest); }
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.opponentFishing, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.EditClanReply Read(M.EditClanReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.EditClanReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.info = Read(instance.info, reader); ProtoReader.EndSubItem(token, reader); break; }
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.EditClanReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.EditClanReply)) ThrowUnexpectedSubtype(typeof(M.EditClanReply), instance.GetType());
		if (instance.info != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.info, dest); Write(instance.info, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.EditClanReply.Status Read(M.EditClanReply.Status value, ProtoReader reader) { return (M.EditClanReply.Status)reader.ReadInt32(); }
	private static void Write(M.EditClanReply.Status value, ProtoWriter dest) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)value, dest); }
	private static M.EditClanRequest Read(M.EditClanRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.EditClanRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.badge = reader.ReadInt32(); break;
				case 2: instance.description = reader.ReadString(); break;
				case 3: instance.location = reader.ReadInt32(); break;
				case 4: instance.requiredTrophiesAmount = reader.ReadInt32(); break;
				case 5: instance.type = (M.ClanType)reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.EditClanRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.EditClanRequest)) ThrowUnexpectedSubtype(typeof(M.EditClanRequest), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.badge, dest);
		if (instance.description != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(instance.description, dest); }
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.location, dest);
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.requiredTrophiesAmount, dest);
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32((int)instance.type, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.EndOfDuelSeasonMessage Read(M.EndOfDuelSeasonMessage instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.EndOfDuelSeasonMessage(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.place = reader.ReadInt32(); break;
				case 2: instance.baseTrophies = reader.ReadInt32(); break;
				case 3: instance.finalTrophies = reader.ReadInt32(); break;
				case 4: instance.baseLegendaryTrophies = reader.ReadInt32(); break;
				case 5: instance.finalLegendaryTrophies = reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.EndOfDuelSeasonMessage instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.EndOfDuelSeasonMessage)) ThrowUnexpectedSubtype(typeof(M.EndOfDuelSeasonMessage), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.place, dest);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.baseTrophies, dest);
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.finalTrophies, dest);
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.baseLegendaryTrophies, dest);
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.finalLegendaryTrophies, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.EnterToDuelReply Read(M.EnterToDuelReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.EnterToDuelReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.result = reader.ReadBoolean(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.EnterToDuelReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.EnterToDuelReply)) ThrowUnexpectedSubtype(typeof(M.EnterToDuelReply), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.result, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.EnterToDuelRequest Read(M.EnterToDuelRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.EnterToDuelRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.preferredFisheryId = reader.ReadString(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.EnterToDuelRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.EnterToDuelRequest)) ThrowUnexpectedSubtype(typeof(M.EnterToDuelRequest), instance.GetType());
		if (instance.preferredFisheryId != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.preferredFisheryId, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.EquipBuffReply Read(M.EquipBuffReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.EquipBuffReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.result = reader.ReadBoolean(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.EquipBuffReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.EquipBuffReply)) ThrowUnexpectedSubtype(typeof(M.EquipBuffReply), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.result, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.EquipBuffRequest Read(M.EquipBuffRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.EquipBuffRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.buffId = reader.ReadString(); break;
				case 2: instance.inDuel = reader.ReadBoolean(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.EquipBuffRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.EquipBuffRequest)) ThrowUnexpectedSubtype(typeof(M.EquipBuffRequest), instance.GetType());
		if (instance.buffId != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.buffId, dest); }
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.inDuel, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.EquipExtendedGear Read(M.EquipExtendedGear instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.EquipExtendedGear(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.EquipExtendedGear instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.EquipExtendedGear)) ThrowUnexpectedSubtype(typeof(M.EquipExtendedGear), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.EquipLureReply Read(M.EquipLureReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.EquipLureReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.lureId = reader.ReadString(); break;
				case 2: instance.result = reader.ReadBoolean(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.EquipLureReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.EquipLureReply)) ThrowUnexpectedSubtype(typeof(M.EquipLureReply), instance.GetType());
		if (instance.lureId != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.lureId, dest); }
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.result, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.EquipLureRequest Read(M.EquipLureRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.EquipLureRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.lureId = reader.ReadString(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.EquipLureRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.EquipLureRequest)) ThrowUnexpectedSubtype(typeof(M.EquipLureRequest), instance.GetType());
		if (instance.lureId != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.lureId, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.Equipment Read(M.Equipment instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.Equipment(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.extendedGearId = reader.ReadString(); break;
				case 2: instance.ending = reader.ReadString(); break;
				case 3: instance.buffs.Add(reader.ReadString()); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.Equipment instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.Equipment)) ThrowUnexpectedSubtype(typeof(M.Equipment), instance.GetType());
		if (instance.extendedGearId != null && instance.extendedGearIdSpecified) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.extendedGearId, dest); }
		if (instance.ending != null && instance.endingSpecified) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(instance.ending, dest); }
		foreach (var item in instance.buffs) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(item, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.EventClanRankingEntry Read(M.EventClanRankingEntry instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.EventClanRankingEntry(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.clanInfo = Read(instance.clanInfo, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 2: instance.place = reader.ReadInt32(); break;
				case 3: instance.points = reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.EventClanRankingEntry instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.EventClanRankingEntry)) ThrowUnexpectedSubtype(typeof(M.EventClanRankingEntry), instance.GetType());
		if (instance.clanInfo != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.clanInfo, dest); Write(instance.clanInfo, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.place, dest);
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.points, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.EventClanRankings Read(M.EventClanRankings instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.EventClanRankings(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.clansRankingEntries.Add(Read(default(M.EventClanRankingEntry), reader)); ProtoReader.EndSubItem(token, reader); break; }
				case 2: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.membersRankingEntries.Add(Read(default(M.EventRankingEntry), reader)); ProtoReader.EndSubItem(token, reader); break; }
				case 3: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.myClanInfo = Read(instance.myClanInfo, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 4: instance.myClanPlace = reader.ReadInt32(); break;
				case 5: instance.myClanScore = reader.ReadInt32(); break;
				case 6: instance.myPlace = reader.ReadInt32(); break;
				case 7: instance.myScore = reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.EventClanRankings instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.EventClanRankings)) ThrowUnexpectedSubtype(typeof(M.EventClanRankings), instance.GetType());
		foreach (var item in instance.clansRankingEntries) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		foreach (var item in instance.membersRankingEntries) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		if (instance.myClanInfo != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.myClanInfo, dest); Write(instance.myClanInfo, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.myClanPlace, dest);
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.myClanScore, dest);
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.myPlace, dest);
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.myScore, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.EventGoalProgress Read(M.EventGoalProgress instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.EventGoalProgress(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.achievedNumber = reader.ReadInt32(); break;
				case 2: instance.goalId = reader.ReadString(); break;
				case 3: instance.progress = reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.EventGoalProgress instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.EventGoalProgress)) ThrowUnexpectedSubtype(typeof(M.EventGoalProgress), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.achievedNumber, dest);
		if (instance.goalId != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(instance.goalId, dest); }
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.progress, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.EventInstanceId Read(M.EventInstanceId instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.EventInstanceId(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.eventId = reader.ReadString(); break;
				case 2: instance.instanceId = reader.ReadString(); break;
				case 3: instance.type = (M.EventInstanceId.Type)reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.EventInstanceId instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.EventInstanceId)) ThrowUnexpectedSubtype(typeof(M.EventInstanceId), instance.GetType());
		if (instance.eventId != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.eventId, dest); }
		if (instance.instanceId != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(instance.instanceId, dest); }
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32((int)instance.type, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.EventInstanceId.Type Read(M.EventInstanceId.Type value, ProtoReader reader) { return (M.EventInstanceId.Type)reader.ReadInt32(); }
	private static void Write(M.EventInstanceId.Type value, ProtoWriter dest) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)value, dest); }
	private static M.EventProgressMessage Read(M.EventProgressMessage instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.EventProgressMessage(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.progressEventIds.Add(reader.ReadString()); break;
				case 2: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.thresholdAchievedEventIds.Add(Read(default(M.EventThresholdAchieved), reader)); ProtoReader.EndSubItem(token, reader); break; }
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.EventProgressMessage instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.EventProgressMessage)) ThrowUnexpectedSubtype(typeof(M.EventProgressMessage), instance.GetType());
		foreach (var item in instance.progressEventIds) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(item, dest); }
		foreach (var item in instance.thresholdAchievedEventIds) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.EventRankingEntry Read(M.EventRankingEntry instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.EventRankingEntry(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.place = reader.ReadInt32(); break;
				case 2: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.playerInfo = Read(instance.playerInfo, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 3: instance.points = reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.EventRankingEntry instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.EventRankingEntry)) ThrowUnexpectedSubtype(typeof(M.EventRankingEntry), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.place, dest);
		if (instance.playerInfo != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.playerInfo, dest); Write(instance.playerInfo, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.points, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.EventRankRewardRange Read(M.EventRankRewardRange instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.EventRankRewardRange(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.firstPlaceInclusive = reader.ReadInt32(); break;
				case 2: instance.lastPlaceInclusive = reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.EventRankRewardRange instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.EventRankRewardRange)) ThrowUnexpectedSubtype(typeof(M.EventRankRewardRange), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.firstPlaceInclusive, dest);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.lastPlaceInclusive, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.EventsInfo Read(M.EventsInfo instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.EventsInfo(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.infos.Add(Read(default(M.SingleEventInfo), reader)); ProtoReader.EndSubItem(token, reader); break; }
				case 2: instance.nextRefreshTime = reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.EventsInfo instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.EventsInfo)) ThrowUnexpectedSubtype(typeof(M.EventsInfo), instance.GetType());
		foreach (var item in instance.infos) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.nextRefreshTime, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.EventTargetProgress Read(M.EventTargetProgress instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.EventTargetProgress(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.goalProgress.Add(Read(default(M.EventGoalProgress), reader)); ProtoReader.EndSubItem(token, reader); break; }
				case 2: instance.targetId = reader.ReadString(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.EventTargetProgress instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.EventTargetProgress)) ThrowUnexpectedSubtype(typeof(M.EventTargetProgress), instance.GetType());
		foreach (var item in instance.goalProgress) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		if (instance.targetId != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(instance.targetId, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.EventTargetsGroupProgress Read(M.EventTargetsGroupProgress instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.EventTargetsGroupProgress(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.active = reader.ReadBoolean(); break;
				case 2: instance.completed = reader.ReadBoolean(); break;
				case 3: instance.groupId = reader.ReadString(); break;
				case 4: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.targetProgress.Add(Read(default(M.EventTargetProgress), reader)); ProtoReader.EndSubItem(token, reader); break; }
				case 5: instance.timeToEnd = reader.ReadInt32(); break;
				case 6: instance.timeToStart = reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.EventTargetsGroupProgress instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.EventTargetsGroupProgress)) ThrowUnexpectedSubtype(typeof(M.EventTargetsGroupProgress), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.active, dest);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.completed, dest);
		if (instance.groupId != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(instance.groupId, dest); }
		foreach (var item in instance.targetProgress) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.timeToEnd, dest);
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.timeToStart, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.EventThresholdAchieved Read(M.EventThresholdAchieved instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.EventThresholdAchieved(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.achievedThreshold = reader.ReadString(); break;
				case 2: instance.eventId = reader.ReadString(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.EventThresholdAchieved instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.EventThresholdAchieved)) ThrowUnexpectedSubtype(typeof(M.EventThresholdAchieved), instance.GetType());
		if (instance.achievedThreshold != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.achievedThreshold, dest); }
		if (instance.eventId != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(instance.eventId, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.EvolveRodReply Read(M.EvolveRodReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.EvolveRodReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.result = reader.ReadBoolean(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.EvolveRodReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.EvolveRodReply)) ThrowUnexpectedSubtype(typeof(M.EvolveRodReply), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.result, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.EvolveRodRequest Read(M.EvolveRodRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.EvolveRodRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.instanceId = reader.ReadString(); break;
				case 2: instance.resourceRods.Add(reader.ReadString()); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.EvolveRodRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.EvolveRodRequest)) ThrowUnexpectedSubtype(typeof(M.EvolveRodRequest), instance.GetType());
		if (instance.instanceId != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.instanceId, dest); }
		foreach (var item in instance.resourceRods) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(item, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ExitDuelReply Read(M.ExitDuelReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ExitDuelReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.result = reader.ReadBoolean(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ExitDuelReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ExitDuelReply)) ThrowUnexpectedSubtype(typeof(M.ExitDuelReply), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.result, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ExitDuelRequest Read(M.ExitDuelRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ExitDuelRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ExitDuelRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ExitDuelRequest)) ThrowUnexpectedSubtype(typeof(M.ExitDuelRequest), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ExtendedGear Read(M.ExtendedGear instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ExtendedGear(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.id = reader.ReadString(); break;
				case 2: instance.profficencyPoints = reader.ReadUInt32(); break;
				case 3: instance.isPremium = reader.ReadBoolean(); break;
				case 4: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.perks.Add(Read(default(M.PerkSlot), reader)); ProtoReader.EndSubItem(token, reader); break; }
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ExtendedGear instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ExtendedGear)) ThrowUnexpectedSubtype(typeof(M.ExtendedGear), instance.GetType());
		if (instance.id != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.id, dest); }
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteUInt32(instance.profficencyPoints, dest);
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.isPremium, dest);
		foreach (var item in instance.perks) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ExtendedGearSimpleInfo Read(M.ExtendedGearSimpleInfo instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ExtendedGearSimpleInfo(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.isPremium = reader.ReadBoolean(); break;
				case 2: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.perkInfo.Add(Read(default(M.PerkInSlot), reader)); ProtoReader.EndSubItem(token, reader); break; }
				case 3: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.rod = Read(instance.rod, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 4: instance.gearId = reader.ReadString(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ExtendedGearSimpleInfo instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ExtendedGearSimpleInfo)) ThrowUnexpectedSubtype(typeof(M.ExtendedGearSimpleInfo), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.isPremium, dest);
		foreach (var item in instance.perkInfo) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		if (instance.rod != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.rod, dest); Write(instance.rod, dest); ProtoWriter.EndSubItem(token, dest); }
		if (instance.gearId != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); ProtoWriter.WriteString(instance.gearId, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ExtendedGearsInfo Read(M.ExtendedGearsInfo instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ExtendedGearsInfo(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.refreshTime = reader.ReadInt32(); break;
				case 2: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.extendedGears.Add(Read(default(M.ExtendedGear), reader)); ProtoReader.EndSubItem(token, reader); break; }
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ExtendedGearsInfo instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ExtendedGearsInfo)) ThrowUnexpectedSubtype(typeof(M.ExtendedGearsInfo), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.refreshTime, dest);
		foreach (var item in instance.extendedGears) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.FacebookStoreProductInfo Read(M.FacebookStoreProductInfo instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.FacebookStoreProductInfo(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.FacebookStoreProductInfo instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.FacebookStoreProductInfo)) ThrowUnexpectedSubtype(typeof(M.FacebookStoreProductInfo), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.FailureFinishFishingInfo Read(M.FailureFinishFishingInfo instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.FailureFinishFishingInfo(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.atLeastSize = reader.ReadInt32(); break;
				case 2: instance.atMostSize = reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.FailureFinishFishingInfo instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.FailureFinishFishingInfo)) ThrowUnexpectedSubtype(typeof(M.FailureFinishFishingInfo), instance.GetType());
		if (instance.atLeastSizeSpecified) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.atLeastSize, dest); }
		if (instance.atMostSizeSpecified) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.atMostSize, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.FinishFishingReply Read(M.FinishFishingReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.FinishFishingReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.failureInfo = Read(instance.failureInfo, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 2: instance.luckActive = reader.ReadBoolean(); break;
				case 3: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.successInfo = Read(instance.successInfo, reader); ProtoReader.EndSubItem(token, reader); break; }
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.FinishFishingReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.FinishFishingReply)) ThrowUnexpectedSubtype(typeof(M.FinishFishingReply), instance.GetType());
		if (instance.failureInfo != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.failureInfo, dest); Write(instance.failureInfo, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.luckActive, dest);
		if (instance.successInfo != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.successInfo, dest); Write(instance.successInfo, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.FinishFishingRequest Read(M.FinishFishingRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.FinishFishingRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.result = reader.ReadBoolean(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.FinishFishingRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.FinishFishingRequest)) ThrowUnexpectedSubtype(typeof(M.FinishFishingRequest), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.result, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.FinishFishingRequest.FishingResult Read(M.FinishFishingRequest.FishingResult value, ProtoReader reader) { return (M.FinishFishingRequest.FishingResult)reader.ReadInt32(); }
	private static void Write(M.FinishFishingRequest.FishingResult value, ProtoWriter dest) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)value, dest); }
	private static M.FishAggression Read(M.FishAggression instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.FishAggression(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.force = reader.ReadSingle(); break;
				case 2: instance.time = reader.ReadSingle(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.FishAggression instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.FishAggression)) ThrowUnexpectedSubtype(typeof(M.FishAggression), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest); ProtoWriter.WriteSingle(instance.force, dest);
		ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest); ProtoWriter.WriteSingle(instance.time, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.FishCollection Read(M.FishCollection instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.FishCollection(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.id = reader.ReadString(); break;
				case 2: instance.level = reader.ReadInt32(); break;
				case 3: instance.status = (M.FishCollection.Status)reader.ReadInt32(); break;
				case 4: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.fish.Add(Read(default(M.FishInCollection), reader)); ProtoReader.EndSubItem(token, reader); break; }
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.FishCollection instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.FishCollection)) ThrowUnexpectedSubtype(typeof(M.FishCollection), instance.GetType());
		if (instance.id != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.id, dest); }
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.level, dest);
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32((int)instance.status, dest);
		foreach (var item in instance.fish) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.FishCollection.Status Read(M.FishCollection.Status value, ProtoReader reader) { return (M.FishCollection.Status)reader.ReadInt32(); }
	private static void Write(M.FishCollection.Status value, ProtoWriter dest) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)value, dest); }
	private static M.Fishery Read(M.Fishery instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.Fishery(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.caughtFish.Add(reader.ReadString()); break;
				case 2: instance.fisheryId = reader.ReadString(); break;
				case 3: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.storyQuest = Read(instance.storyQuest, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 4: instance.caughtBosses.Add(reader.ReadString()); break;
				case 5: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.collections.Add(Read(default(M.FishCollection), reader)); ProtoReader.EndSubItem(token, reader); break; }
				case 6: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.extendedGearInfo = Read(instance.extendedGearInfo, reader); ProtoReader.EndSubItem(token, reader); break; }
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.Fishery instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.Fishery)) ThrowUnexpectedSubtype(typeof(M.Fishery), instance.GetType());
		foreach (var item in instance.caughtFish) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(item, dest); }
		if (instance.fisheryId != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(instance.fisheryId, dest); }
		if (instance.storyQuest != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.storyQuest, dest); Write(instance.storyQuest, dest); ProtoWriter.EndSubItem(token, dest); }
		foreach (var item in instance.caughtBosses) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); ProtoWriter.WriteString(item, dest); }
		foreach (var item in instance.collections) { ProtoWriter.WriteFieldHeader(5, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		if (instance.extendedGearInfo != null) { ProtoWriter.WriteFieldHeader(6, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.extendedGearInfo, dest); Write(instance.extendedGearInfo, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.FishInCollection Read(M.FishInCollection instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.FishInCollection(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.fishId = reader.ReadString(); break;
				case 2: instance.fishSizeId = reader.ReadString(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.FishInCollection instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.FishInCollection)) ThrowUnexpectedSubtype(typeof(M.FishInCollection), instance.GetType());
		if (instance.fishId != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.fishId, dest); }
		if (instance.fishSizeId != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(instance.fishSizeId, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.FishingCap Read(M.FishingCap instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.FishingCap(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.capped = reader.ReadBoolean(); break;
				case 2: instance.caught = reader.ReadInt32(); break;
				case 3: instance.limit = reader.ReadInt32(); break;
				case 4: instance.timeToNext = reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.FishingCap instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.FishingCap)) ThrowUnexpectedSubtype(typeof(M.FishingCap), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.capped, dest);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.caught, dest);
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.limit, dest);
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.timeToNext, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.FishingDetails Read(M.FishingDetails instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.FishingDetails(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.pointsForBuffs = reader.ReadInt32(); break;
				case 2: instance.pointsForCombo = reader.ReadInt32(); break;
				case 3: instance.pointsForGear = reader.ReadInt32(); break;
				case 4: instance.pointsForLevel = reader.ReadInt32(); break;
				case 5: instance.pointsForLuck = reader.ReadInt32(); break;
				case 6: instance.pointsForPerks = reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.FishingDetails instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.FishingDetails)) ThrowUnexpectedSubtype(typeof(M.FishingDetails), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.pointsForBuffs, dest);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.pointsForCombo, dest);
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.pointsForGear, dest);
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.pointsForLevel, dest);
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.pointsForLuck, dest);
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.pointsForPerks, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.FishInstance Read(M.FishInstance instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.FishInstance(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.fishId = reader.ReadString(); break;
				case 2: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.stats = Read(instance.stats, reader); ProtoReader.EndSubItem(token, reader); break; }
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.FishInstance instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.FishInstance)) ThrowUnexpectedSubtype(typeof(M.FishInstance), instance.GetType());
		if (instance.fishId != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.fishId, dest); }
		if (instance.stats != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.stats, dest); Write(instance.stats, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.FishToChooseInfo Read(M.FishToChooseInfo instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.FishToChooseInfo(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.FishToChooseInfo instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.FishToChooseInfo)) ThrowUnexpectedSubtype(typeof(M.FishToChooseInfo), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ForceAssignLureToRod Read(M.ForceAssignLureToRod instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ForceAssignLureToRod(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.gearId = reader.ReadString(); break;
				case 2: instance.instanceId = reader.ReadString(); break;
				case 3: instance.lureIds.Add(reader.ReadString()); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ForceAssignLureToRod instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ForceAssignLureToRod)) ThrowUnexpectedSubtype(typeof(M.ForceAssignLureToRod), instance.GetType());
		if (instance.gearId != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.gearId, dest); }
		if (instance.instanceId != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(instance.instanceId, dest); }
		foreach (var item in instance.lureIds) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(item, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ForceAssignLureToRodReply Read(M.ForceAssignLureToRodReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ForceAssignLureToRodReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.result = reader.ReadBoolean(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ForceAssignLureToRodReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ForceAssignLureToRodReply)) ThrowUnexpectedSubtype(typeof(M.ForceAssignLureToRodReply), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.result, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ForceFinishStoryQuest Read(M.ForceFinishStoryQuest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ForceFinishStoryQuest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ForceFinishStoryQuest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ForceFinishStoryQuest)) ThrowUnexpectedSubtype(typeof(M.ForceFinishStoryQuest), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ForceHproxyToken Read(M.ForceHproxyToken instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ForceHproxyToken(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.token = reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ForceHproxyToken instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ForceHproxyToken)) ThrowUnexpectedSubtype(typeof(M.ForceHproxyToken), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.token, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.FreeReward Read(M.FreeReward instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.FreeReward(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.id = reader.ReadString(); break;
				case 2: instance.availableNumber = reader.ReadInt32(); break;
				case 3: instance.timeToNextReward = reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.FreeReward instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.FreeReward)) ThrowUnexpectedSubtype(typeof(M.FreeReward), instance.GetType());
		if (instance.id != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.id, dest); }
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.availableNumber, dest);
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.timeToNextReward, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.GameCenterIdResolveRequest Read(M.GameCenterIdResolveRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.GameCenterIdResolveRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.GameCenterIdResolveRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.GameCenterIdResolveRequest)) ThrowUnexpectedSubtype(typeof(M.GameCenterIdResolveRequest), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.GameModelReply Read(M.GameModelReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.GameModelReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.GameModelReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.GameModelReply)) ThrowUnexpectedSubtype(typeof(M.GameModelReply), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.GameModelRequest Read(M.GameModelRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.GameModelRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.GameModelRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.GameModelRequest)) ThrowUnexpectedSubtype(typeof(M.GameModelRequest), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.GameObject Read(M.GameObject instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.GameObject(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.name = reader.ReadString(); break;
				case 2: instance.level = reader.ReadUInt32(); break;
				case 3: instance.amount = reader.ReadUInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.GameObject instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.GameObject)) ThrowUnexpectedSubtype(typeof(M.GameObject), instance.GetType());
		if (instance.name != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.name, dest); }
		if (instance.levelSpecified) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteUInt32(instance.level, dest); }
		if (instance.amountSpecified) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteUInt32(instance.amount, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.GetClanApplicationsReply Read(M.GetClanApplicationsReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.GetClanApplicationsReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.applications.Add(Read(default(M.ClanApplicationInfo), reader)); ProtoReader.EndSubItem(token, reader); break; }
				case 2: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.info = Read(instance.info, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 3: instance.status = (M.GetClanApplicationsReply.Status)reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.GetClanApplicationsReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.GetClanApplicationsReply)) ThrowUnexpectedSubtype(typeof(M.GetClanApplicationsReply), instance.GetType());
		foreach (var item in instance.applications) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		if (instance.info != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.info, dest); Write(instance.info, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32((int)instance.status, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.GetClanApplicationsReply.Status Read(M.GetClanApplicationsReply.Status value, ProtoReader reader) { return (M.GetClanApplicationsReply.Status)reader.ReadInt32(); }
	private static void Write(M.GetClanApplicationsReply.Status value, ProtoWriter dest) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)value, dest); }
	private static M.GetClanApplicationsRequest Read(M.GetClanApplicationsRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.GetClanApplicationsRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.GetClanApplicationsRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.GetClanApplicationsRequest)) ThrowUnexpectedSubtype(typeof(M.GetClanApplicationsRequest), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.GetClanInvitationsReply Read(M.GetClanInvitationsReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.GetClanInvitationsReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.invitations.Add(Read(default(M.ClanInvitationInfo), reader)); ProtoReader.EndSubItem(token, reader); break; }
				case 2: instance.status = (M.GetClanInvitationsReply.Status)reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.GetClanInvitationsReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.GetClanInvitationsReply)) ThrowUnexpectedSubtype(typeof(M.GetClanInvitationsReply), instance.GetType());
		foreach (var item in instance.invitations) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32((int)instance.status, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.GetClanInvitationsReply.Status Read(M.GetClanInvitationsReply.Status value, ProtoReader reader) { return (M.GetClanInvitationsReply.Status)reader.ReadInt32(); }
	private static void Write(M.GetClanInvitationsReply.Status value, ProtoWriter dest) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)value, dest); }
	private static M.GetClanInvitationsRequest Read(M.GetClanInvitationsRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.GetClanInvitationsRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.GetClanInvitationsRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.GetClanInvitationsRequest)) ThrowUnexpectedSubtype(typeof(M.GetClanInvitationsRequest), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.GetClanPrestigeRankingReply Read(M.GetClanPrestigeRankingReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.GetClanPrestigeRankingReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.entries.Add(Read(default(M.ClanEventRankingEntry), reader)); ProtoReader.EndSubItem(token, reader); break; }
				case 2: instance.myClanPlace = reader.ReadInt32(); break;
				case 3: instance.myClanPrestigePoints = reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.GetClanPrestigeRankingReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.GetClanPrestigeRankingReply)) ThrowUnexpectedSubtype(typeof(M.GetClanPrestigeRankingReply), instance.GetType());
		foreach (var item in instance.entries) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.myClanPlace, dest);
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.myClanPrestigePoints, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.GetClanPrestigeRankingRequest Read(M.GetClanPrestigeRankingRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.GetClanPrestigeRankingRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.GetClanPrestigeRankingRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.GetClanPrestigeRankingRequest)) ThrowUnexpectedSubtype(typeof(M.GetClanPrestigeRankingRequest), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.GetClanRankingReply Read(M.GetClanRankingReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.GetClanRankingReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.entries.Add(Read(default(M.ClanRankingEntry), reader)); ProtoReader.EndSubItem(token, reader); break; }
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.GetClanRankingReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.GetClanRankingReply)) ThrowUnexpectedSubtype(typeof(M.GetClanRankingReply), instance.GetType());
		foreach (var item in instance.entries) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.GetClanRankingRequest Read(M.GetClanRankingRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.GetClanRankingRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.GetClanRankingRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.GetClanRankingRequest)) ThrowUnexpectedSubtype(typeof(M.GetClanRankingRequest), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.GetClanWallRequest Read(M.GetClanWallRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.GetClanWallRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.GetClanWallRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.GetClanWallRequest)) ThrowUnexpectedSubtype(typeof(M.GetClanWallRequest), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.GetDuelFriendsRankingReply Read(M.GetDuelFriendsRankingReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.GetDuelFriendsRankingReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.friends.Add(Read(default(M.DuelRankingEntry), reader)); ProtoReader.EndSubItem(token, reader); break; }
				case 2: instance.myPlace = reader.ReadInt32(); break;
				case 3: instance.points = reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.GetDuelFriendsRankingReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.GetDuelFriendsRankingReply)) ThrowUnexpectedSubtype(typeof(M.GetDuelFriendsRankingReply), instance.GetType());
		foreach (var item in instance.friends) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.myPlace, dest);
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.points, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.GetDuelFriendsRankingRequest Read(M.GetDuelFriendsRankingRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.GetDuelFriendsRankingRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.facebookFriendUserIds.Add(reader.ReadString()); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.GetDuelFriendsRankingRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.GetDuelFriendsRankingRequest)) ThrowUnexpectedSubtype(typeof(M.GetDuelFriendsRankingRequest), instance.GetType());
		foreach (var item in instance.facebookFriendUserIds) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(item, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.GetDuelRankingReply Read(M.GetDuelRankingReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.GetDuelRankingReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.mode = (M.GetDuelRankingRequest.Mode)reader.ReadInt32(); break;
				case 2: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.ranking.Add(Read(default(M.DuelRankingEntry), reader)); ProtoReader.EndSubItem(token, reader); break; }
				case 3: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.playerEntry = Read(instance.playerEntry, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 4: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.previousLeague.Add(Read(default(M.DuelRankingEntry), reader)); ProtoReader.EndSubItem(token, reader); break; }
				case 5: instance.timeToEnd = reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.GetDuelRankingReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.GetDuelRankingReply)) ThrowUnexpectedSubtype(typeof(M.GetDuelRankingReply), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)instance.mode, dest);
		foreach (var item in instance.ranking) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		if (instance.playerEntry != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.playerEntry, dest); Write(instance.playerEntry, dest); ProtoWriter.EndSubItem(token, dest); }
		foreach (var item in instance.previousLeague) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.timeToEnd, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.GetDuelRankingRequest Read(M.GetDuelRankingRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.GetDuelRankingRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.mode = (M.GetDuelRankingRequest.Mode)reader.ReadInt32(); break;
				case 2: instance.playerData = reader.ReadBoolean(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.GetDuelRankingRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.GetDuelRankingRequest)) ThrowUnexpectedSubtype(typeof(M.GetDuelRankingRequest), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)instance.mode, dest);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.playerData, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.GetDuelRankingRequest.Mode Read(M.GetDuelRankingRequest.Mode value, ProtoReader reader) { return (M.GetDuelRankingRequest.Mode)reader.ReadInt32(); }
	private static void Write(M.GetDuelRankingRequest.Mode value, ProtoWriter dest) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)value, dest); }
	private static M.GetEventRankingReply Read(M.GetEventRankingReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.GetEventRankingReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.clanRankings = Read(instance.clanRankings, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 2: instance.cleared = reader.ReadBoolean(); break;
				case 3: instance.myPlace = reader.ReadInt32(); break;
				case 4: instance.myScore = reader.ReadInt32(); break;
				case 5: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.ranking.Add(Read(default(M.EventRankingEntry), reader)); ProtoReader.EndSubItem(token, reader); break; }
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.GetEventRankingReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.GetEventRankingReply)) ThrowUnexpectedSubtype(typeof(M.GetEventRankingReply), instance.GetType());
		if (instance.clanRankings != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.clanRankings, dest); Write(instance.clanRankings, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.cleared, dest);
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.myPlace, dest);
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.myScore, dest);
		foreach (var item in instance.ranking) { ProtoWriter.WriteFieldHeader(5, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.GetEventRankingRequrest Read(M.GetEventRankingRequrest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.GetEventRankingRequrest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.eventId = reader.ReadString(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.GetEventRankingRequrest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.GetEventRankingRequrest)) ThrowUnexpectedSubtype(typeof(M.GetEventRankingRequrest), instance.GetType());
		if (instance.eventId != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.eventId, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.MyProfileReply Read(M.MyProfileReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.MyProfileReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.CurrentChampionshipInfo = Read(instance.CurrentChampionshipInfo, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 2: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.clanNotificationInfo = Read(instance.clanNotificationInfo, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 3: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.playerInfo = Read(instance.playerInfo, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 4: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.facebookStoreProducts.Add(Read(default(M.FacebookStoreProductInfo), reader)); ProtoReader.EndSubItem(token, reader); break; }
				case 5: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.zenvalorStoreProducts.Add(Read(default(M.ZenvalorStoreProductInfo), reader)); ProtoReader.EndSubItem(token, reader); break; }
				case 6: instance.unreadInboxMessagesCount = reader.ReadUInt32(); break;
				case 7: instance.waitingInvitationCount = reader.ReadUInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.MyProfileReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.MyProfileReply)) ThrowUnexpectedSubtype(typeof(M.MyProfileReply), instance.GetType());
		if (instance.CurrentChampionshipInfo != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.CurrentChampionshipInfo, dest); Write(instance.CurrentChampionshipInfo, dest); ProtoWriter.EndSubItem(token, dest); }
		if (instance.clanNotificationInfo != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.clanNotificationInfo, dest); Write(instance.clanNotificationInfo, dest); ProtoWriter.EndSubItem(token, dest); }
		if (instance.playerInfo != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.playerInfo, dest); Write(instance.playerInfo, dest); ProtoWriter.EndSubItem(token, dest); }
		foreach (var item in instance.facebookStoreProducts) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		foreach (var item in instance.zenvalorStoreProducts) { ProtoWriter.WriteFieldHeader(5, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteUInt32(instance.unreadInboxMessagesCount, dest);
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest); ProtoWriter.WriteUInt32(instance.waitingInvitationCount, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.MyProfileRequest Read(M.MyProfileRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.MyProfileRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.MyProfileRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.MyProfileRequest)) ThrowUnexpectedSubtype(typeof(M.MyProfileRequest), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.NameChangePossibilityUpdate Read(M.NameChangePossibilityUpdate instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.NameChangePossibilityUpdate(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.changePossible = reader.ReadBoolean(); break;
				case 2: instance.changeForced = reader.ReadBoolean(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.NameChangePossibilityUpdate instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.NameChangePossibilityUpdate)) ThrowUnexpectedSubtype(typeof(M.NameChangePossibilityUpdate), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.changePossible, dest);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.changeForced, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.NameChangeReply Read(M.NameChangeReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.NameChangeReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.result = reader.ReadBoolean(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.NameChangeReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.NameChangeReply)) ThrowUnexpectedSubtype(typeof(M.NameChangeReply), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.result, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.NameChangeRequest Read(M.NameChangeRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.NameChangeRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.newName = reader.ReadString(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.NameChangeRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.NameChangeRequest)) ThrowUnexpectedSubtype(typeof(M.NameChangeRequest), instance.GetType());
		if (instance.newName != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.newName, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.NeedRodoClaimMessage Read(M.NeedRodoClaimMessage instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.NeedRodoClaimMessage(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.NeedRodoClaimMessage instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.NeedRodoClaimMessage)) ThrowUnexpectedSubtype(typeof(M.NeedRodoClaimMessage), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ZenvalorLoginCheckReply Read(M.ZenvalorLoginCheckReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ZenvalorLoginCheckReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.state = (M.ZenvalorLoginCheckReply.State)reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ZenvalorLoginCheckReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ZenvalorLoginCheckReply)) ThrowUnexpectedSubtype(typeof(M.ZenvalorLoginCheckReply), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)instance.state, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ZenvalorLoginCheckReply.State Read(M.ZenvalorLoginCheckReply.State value, ProtoReader reader) { return (M.ZenvalorLoginCheckReply.State)reader.ReadInt32(); }
	private static void Write(M.ZenvalorLoginCheckReply.State value, ProtoWriter dest) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)value, dest); }
	private static M.ZenvalorLoginCheckRequest Read(M.ZenvalorLoginCheckRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ZenvalorLoginCheckRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.platform = (M.ZenvalorLoginCheckRequest.Platform)reader.ReadInt32(); break;
				case 2: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.user = Read(instance.user, reader); ProtoReader.EndSubItem(token, reader); break; }
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ZenvalorLoginCheckRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ZenvalorLoginCheckRequest)) ThrowUnexpectedSubtype(typeof(M.ZenvalorLoginCheckRequest), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)instance.platform, dest);
		if (instance.user != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.user, dest); Write(instance.user, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ZenvalorLoginCheckRequest.Platform Read(M.ZenvalorLoginCheckRequest.Platform value, ProtoReader reader) { return (M.ZenvalorLoginCheckRequest.Platform)reader.ReadInt32(); }
	private static void Write(M.ZenvalorLoginCheckRequest.Platform value, ProtoWriter dest) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)value, dest); }
	private static M.ZenvalorStoreProductInfo Read(M.ZenvalorStoreProductInfo instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ZenvalorStoreProductInfo(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ZenvalorStoreProductInfo instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ZenvalorStoreProductInfo)) ThrowUnexpectedSubtype(typeof(M.ZenvalorStoreProductInfo), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ZenvalorUser Read(M.ZenvalorUser instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ZenvalorUser(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ZenvalorUser instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ZenvalorUser)) ThrowUnexpectedSubtype(typeof(M.ZenvalorUser), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.NewContentNotificationMessage Read(M.NewContentNotificationMessage instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.NewContentNotificationMessage(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.isRestartForced = reader.ReadBoolean(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.NewContentNotificationMessage instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.NewContentNotificationMessage)) ThrowUnexpectedSubtype(typeof(M.NewContentNotificationMessage), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.isRestartForced, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.OfferedBundle Read(M.OfferedBundle instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.OfferedBundle(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.bundleId = reader.ReadString(); break;
				case 2: instance.id = reader.ReadString(); break;
				case 3: instance.purchaseCount = reader.ReadInt32(); break;
				case 4: instance.purchaseLimit = reader.ReadInt32(); break;
				case 5: instance.timeToExpire = reader.ReadSingle(); break;
				case 6: instance.type = (M.OfferedBundle.Type)reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.OfferedBundle instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.OfferedBundle)) ThrowUnexpectedSubtype(typeof(M.OfferedBundle), instance.GetType());
		if (instance.bundleId != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.bundleId, dest); }
		if (instance.id != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(instance.id, dest); }
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.purchaseCount, dest);
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.purchaseLimit, dest);
		ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, dest); ProtoWriter.WriteSingle(instance.timeToExpire, dest);
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteInt32((int)instance.type, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.OfferedBundle.Type Read(M.OfferedBundle.Type value, ProtoReader reader) { return (M.OfferedBundle.Type)reader.ReadInt32(); }
	private static void Write(M.OfferedBundle.Type value, ProtoWriter dest) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)value, dest); }
	private static M.OneSignalIdSubmit Read(M.OneSignalIdSubmit instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.OneSignalIdSubmit(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.OneSignalIdSubmit instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.OneSignalIdSubmit)) ThrowUnexpectedSubtype(typeof(M.OneSignalIdSubmit), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.OneSignalIdSubmitReply Read(M.OneSignalIdSubmitReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.OneSignalIdSubmitReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.OneSignalIdSubmitReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.OneSignalIdSubmitReply)) ThrowUnexpectedSubtype(typeof(M.OneSignalIdSubmitReply), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.OneSignalTag Read(M.OneSignalTag instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.OneSignalTag(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.OneSignalTag instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.OneSignalTag)) ThrowUnexpectedSubtype(typeof(M.OneSignalTag), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.OpenClanChestReply Read(M.OpenClanChestReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.OpenClanChestReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.reward = Read(instance.reward, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 2: instance.status = (M.OpenClanChestReply.Status)reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.OpenClanChestReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.OpenClanChestReply)) ThrowUnexpectedSubtype(typeof(M.OpenClanChestReply), instance.GetType());
		if (instance.reward != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.reward, dest); Write(instance.reward, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32((int)instance.status, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.OpenClanChestReply.Status Read(M.OpenClanChestReply.Status value, ProtoReader reader) { return (M.OpenClanChestReply.Status)reader.ReadInt32(); }
	private static void Write(M.OpenClanChestReply.Status value, ProtoWriter dest) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)value, dest); }
	private static M.OpenClanChestRequest Read(M.OpenClanChestRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.OpenClanChestRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.OpenClanChestRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.OpenClanChestRequest)) ThrowUnexpectedSubtype(typeof(M.OpenClanChestRequest), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.OpeningTimedBoosterInfo Read(M.OpeningTimedBoosterInfo instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.OpeningTimedBoosterInfo(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.index = reader.ReadInt32(); break;
				case 2: instance.timeToOpen = reader.ReadInt32(); break;
				case 3: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.prices.Add(Read(default(M.TimedBoosterInstantOpenPrice), reader)); ProtoReader.EndSubItem(token, reader); break; }
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.OpeningTimedBoosterInfo instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.OpeningTimedBoosterInfo)) ThrowUnexpectedSubtype(typeof(M.OpeningTimedBoosterInfo), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.index, dest);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.timeToOpen, dest);
		foreach (var item in instance.prices) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.OperatingSystemType Read(M.OperatingSystemType value, ProtoReader reader) { return (M.OperatingSystemType)reader.ReadInt32(); }
	private static void Write(M.OperatingSystemType value, ProtoWriter dest) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)value, dest); }
	private static M.OpponentFoundMessage Read(M.OpponentFoundMessage instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.OpponentFoundMessage(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.OpponentFoundMessage instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.OpponentFoundMessage)) ThrowUnexpectedSubtype(typeof(M.OpponentFoundMessage), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ParametrizedTranslation Read(M.ParametrizedTranslation instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ParametrizedTranslation(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.isSet = reader.ReadBoolean(); break;
				case 2: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.parameters.Add(Read(default(M.ParametrizedTranslationParameter), reader)); ProtoReader.EndSubItem(token, reader); break; }
				case 3: instance.translationId = reader.ReadString(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ParametrizedTranslation instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ParametrizedTranslation)) ThrowUnexpectedSubtype(typeof(M.ParametrizedTranslation), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.isSet, dest);
		foreach (var item in instance.parameters) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		if (instance.translationId != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(instance.translationId, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ParametrizedTranslationParameter Read(M.ParametrizedTranslationParameter instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ParametrizedTranslationParameter(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.key = reader.ReadString(); break;
				case 2: instance.value = reader.ReadString(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ParametrizedTranslationParameter instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ParametrizedTranslationParameter)) ThrowUnexpectedSubtype(typeof(M.ParametrizedTranslationParameter), instance.GetType());
		if (instance.key != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.key, dest); }
		if (instance.value != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(instance.value, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.PerkEffect Read(M.PerkEffect instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.PerkEffect(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.effect = reader.ReadSingle(); break;
				case 2: instance.perkType = (C.ExtendedGearPerkEffectTypeEnumProto)reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.PerkEffect instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.PerkEffect)) ThrowUnexpectedSubtype(typeof(M.PerkEffect), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest); ProtoWriter.WriteSingle(instance.effect, dest);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32((int)instance.perkType, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static void Write(M.PerkInSlot instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.PerkInSlot)) ThrowUnexpectedSubtype(typeof(M.PerkInSlot), instance.GetType());
		if (instance.perkId != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.perkId, dest); }
		foreach (var item in instance.perkEffects) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.PlayerProfileRequest Read(M.PlayerProfileRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.PlayerProfileRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.id = reader.ReadString(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static M.Price Read(M.Price instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.Price(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.prices.Add(Read(default(M.SinglePrice), reader)); ProtoReader.EndSubItem(token, reader); break; }
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.Price instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.Price)) ThrowUnexpectedSubtype(typeof(M.Price), instance.GetType());
		foreach (var item in instance.prices) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.PurchaseOfferedBundle Read(M.PurchaseOfferedBundle instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.PurchaseOfferedBundle(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.id = reader.ReadString(); break;
				case 2: instance.priceId = reader.ReadString(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.PurchaseOfferedBundle instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.PurchaseOfferedBundle)) ThrowUnexpectedSubtype(typeof(M.PurchaseOfferedBundle), instance.GetType());
		if (instance.id != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.id, dest); }
		if (instance.priceId != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(instance.priceId, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.PurchaseOfferedBundleReply Read(M.PurchaseOfferedBundleReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.PurchaseOfferedBundleReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.reward = Read(instance.reward, reader); ProtoReader.EndSubItem(token, reader); break; }
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.PurchaseOfferedBundleReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.PurchaseOfferedBundleReply)) ThrowUnexpectedSubtype(typeof(M.PurchaseOfferedBundleReply), instance.GetType());
		if (instance.reward != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.reward, dest); Write(instance.reward, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.PurchaseWaitingForClaimReply Read(M.PurchaseWaitingForClaimReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.PurchaseWaitingForClaimReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.PurchaseWaitingForClaimReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.PurchaseWaitingForClaimReply)) ThrowUnexpectedSubtype(typeof(M.PurchaseWaitingForClaimReply), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.Quest Read(M.Quest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.Quest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.finished = reader.ReadBoolean(); break;
				case 2: instance.progress = reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.Quest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.Quest)) ThrowUnexpectedSubtype(typeof(M.Quest), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.finished, dest);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.progress, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.Quest.Type Read(M.Quest.Type value, ProtoReader reader) { return (M.Quest.Type)reader.ReadInt32(); }
	private static void Write(M.Quest.Type value, ProtoWriter dest) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)value, dest); }
	private static M.QuestCompletedMessage Read(M.QuestCompletedMessage instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.QuestCompletedMessage(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.QuestCompletedMessage instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.QuestCompletedMessage)) ThrowUnexpectedSubtype(typeof(M.QuestCompletedMessage), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.RandomLuresReward Read(M.RandomLuresReward instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.RandomLuresReward(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.id = reader.ReadString(); break;
				case 2: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.lures.Add(Read(default(M.LureFromBooster), reader)); ProtoReader.EndSubItem(token, reader); break; }
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.RandomLuresReward instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.RandomLuresReward)) ThrowUnexpectedSubtype(typeof(M.RandomLuresReward), instance.GetType());
		if (instance.id != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.id, dest); }
		foreach (var item in instance.lures) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.RateUsMessage Read(M.RateUsMessage instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.RateUsMessage(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.RateUsMessage instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.RateUsMessage)) ThrowUnexpectedSubtype(typeof(M.RateUsMessage), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.RateUsReply Read(M.RateUsReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.RateUsReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.RateUsReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.RateUsReply)) ThrowUnexpectedSubtype(typeof(M.RateUsReply), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.RateUsRequest Read(M.RateUsRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.RateUsRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.RateUsRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.RateUsRequest)) ThrowUnexpectedSubtype(typeof(M.RateUsRequest), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.RedrawRodPropertyReply Read(M.RedrawRodPropertyReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.RedrawRodPropertyReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.newValue = reader.ReadSingle(); break;
				case 2: instance.result = reader.ReadBoolean(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.RedrawRodPropertyReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.RedrawRodPropertyReply)) ThrowUnexpectedSubtype(typeof(M.RedrawRodPropertyReply), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest); ProtoWriter.WriteSingle(instance.newValue, dest);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.result, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.RedrawRodPropertyRequest Read(M.RedrawRodPropertyRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.RedrawRodPropertyRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.instanceId = reader.ReadString(); break;
				case 2: instance.priceId = reader.ReadString(); break;
				case 3: instance.propertyId = reader.ReadString(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.RedrawRodPropertyRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.RedrawRodPropertyRequest)) ThrowUnexpectedSubtype(typeof(M.RedrawRodPropertyRequest), instance.GetType());
		if (instance.instanceId != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.instanceId, dest); }
		if (instance.priceId != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(instance.priceId, dest); }
		if (instance.propertyId != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(instance.propertyId, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.RefreshReply Read(M.RefreshReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.RefreshReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.RefreshReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.RefreshReply)) ThrowUnexpectedSubtype(typeof(M.RefreshReply), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.RefreshRequest Read(M.RefreshRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.RefreshRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.RefreshRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.RefreshRequest)) ThrowUnexpectedSubtype(typeof(M.RefreshRequest), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.RemovedFromQueueMessage Read(M.RemovedFromQueueMessage instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.RemovedFromQueueMessage(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.RemovedFromQueueMessage instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.RemovedFromQueueMessage)) ThrowUnexpectedSubtype(typeof(M.RemovedFromQueueMessage), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ReportLoadingTimeReply Read(M.ReportLoadingTimeReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ReportLoadingTimeReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ReportLoadingTimeReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ReportLoadingTimeReply)) ThrowUnexpectedSubtype(typeof(M.ReportLoadingTimeReply), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ReportLoadingTimeRequest Read(M.ReportLoadingTimeRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ReportLoadingTimeRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.timeInMsc = reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ReportLoadingTimeRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ReportLoadingTimeRequest)) ThrowUnexpectedSubtype(typeof(M.ReportLoadingTimeRequest), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.timeInMsc, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.RequestAppsflyerEvents Read(M.RequestAppsflyerEvents instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.RequestAppsflyerEvents(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.RequestAppsflyerEvents instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.RequestAppsflyerEvents)) ThrowUnexpectedSubtype(typeof(M.RequestAppsflyerEvents), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.Resource Read(M.Resource instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.Resource(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.type = (M.ResourceType)reader.ReadInt32(); break;
				case 2: instance.value = reader.ReadInt64(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.Resource instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.Resource)) ThrowUnexpectedSubtype(typeof(M.Resource), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)instance.type, dest);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt64(instance.value, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ResourceReward Read(M.ResourceReward instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ResourceReward(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ResourceReward instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ResourceReward)) ThrowUnexpectedSubtype(typeof(M.ResourceReward), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ResourceType Read(M.ResourceType value, ProtoReader reader) { return (M.ResourceType)reader.ReadInt32(); }
	private static void Write(M.ResourceType value, ProtoWriter dest) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)value, dest); }
	private static M.RestartFishingRequest Read(M.RestartFishingRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.RestartFishingRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.RestartFishingRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.RestartFishingRequest)) ThrowUnexpectedSubtype(typeof(M.RestartFishingRequest), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.RewardedAdPlacementCheckReply Read(M.RewardedAdPlacementCheckReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.RewardedAdPlacementCheckReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.RewardedAdPlacementCheckReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.RewardedAdPlacementCheckReply)) ThrowUnexpectedSubtype(typeof(M.RewardedAdPlacementCheckReply), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.RewardedAdPlacementCheckRequest Read(M.RewardedAdPlacementCheckRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.RewardedAdPlacementCheckRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.RewardedAdPlacementCheckRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.RewardedAdPlacementCheckRequest)) ThrowUnexpectedSubtype(typeof(M.RewardedAdPlacementCheckRequest), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.RewardedAdPlacementCheckRequest.PlacementStatus Read(M.RewardedAdPlacementCheckRequest.PlacementStatus value, ProtoReader reader) { return (M.RewardedAdPlacementCheckRequest.PlacementStatus)reader.ReadInt32(); }
	private static void Write(M.RewardedAdPlacementCheckRequest.PlacementStatus value, ProtoWriter dest) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)value, dest); }
	private static M.RewardedAdShowAttemptReply Read(M.RewardedAdShowAttemptReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.RewardedAdShowAttemptReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.RewardedAdShowAttemptReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.RewardedAdShowAttemptReply)) ThrowUnexpectedSubtype(typeof(M.RewardedAdShowAttemptReply), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.RewardedAdShowAttemptRequest Read(M.RewardedAdShowAttemptRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.RewardedAdShowAttemptRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.RewardedAdShowAttemptRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.RewardedAdShowAttemptRequest)) ThrowUnexpectedSubtype(typeof(M.RewardedAdShowAttemptRequest), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.RewardedAdShowResultReply Read(M.RewardedAdShowResultReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.RewardedAdShowResultReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.RewardedAdShowResultReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.RewardedAdShowResultReply)) ThrowUnexpectedSubtype(typeof(M.RewardedAdShowResultReply), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.RewardedAdShowResultRequest Read(M.RewardedAdShowResultRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.RewardedAdShowResultRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.RewardedAdShowResultRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.RewardedAdShowResultRequest)) ThrowUnexpectedSubtype(typeof(M.RewardedAdShowResultRequest), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.RewardedAdShowResultRequest.AdShowResult Read(M.RewardedAdShowResultRequest.AdShowResult value, ProtoReader reader) { return (M.RewardedAdShowResultRequest.AdShowResult)reader.ReadInt32(); }
	private static void Write(M.RewardedAdShowResultRequest.AdShowResult value, ProtoWriter dest) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)value, dest); }
	private static M.Rod Read(M.Rod instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.Rod(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.assignedLures.Add(reader.ReadString()); break;
				case 2: instance.contentId = reader.ReadString(); break;
				case 3: instance.instanceId = reader.ReadUInt64(); break;
				case 4: instance.level = reader.ReadUInt32(); break;
				case 5: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.properties.Add(Read(default(M.RodProperty), reader)); ProtoReader.EndSubItem(token, reader); break; }
				case 6: instance.isNew = reader.ReadBoolean(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.Rod instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.Rod)) ThrowUnexpectedSubtype(typeof(M.Rod), instance.GetType());
		foreach (var item in instance.assignedLures) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(item, dest); }
		if (instance.contentId != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(instance.contentId, dest); }
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteUInt64(instance.instanceId, dest);
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteUInt32(instance.level, dest);
		foreach (var item in instance.properties) { ProtoWriter.WriteFieldHeader(5, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.isNew, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.RodInfo Read(M.RodInfo instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.RodInfo(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.id = reader.ReadString(); break;
				case 2: instance.level = reader.ReadUInt32(); break;
				case 3: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.properties.Add(Read(default(M.RodProperty), reader)); ProtoReader.EndSubItem(token, reader); break; }
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.RodInfo instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.RodInfo)) ThrowUnexpectedSubtype(typeof(M.RodInfo), instance.GetType());
		if (instance.id != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.id, dest); }
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteUInt32(instance.level, dest);
		foreach (var item in instance.properties) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.RodProperty Read(M.RodProperty instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.RodProperty(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.id = reader.ReadString(); break;
				case 2: instance.value = reader.ReadSingle(); break;
				case 3: instance.tagsKey = reader.ReadString(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.RodProperty instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.RodProperty)) ThrowUnexpectedSubtype(typeof(M.RodProperty), instance.GetType());
		if (instance.id != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.id, dest); }
		ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest); ProtoWriter.WriteSingle(instance.value, dest);
		if (instance.tagsKey != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(instance.tagsKey, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.SearchForClanReply Read(M.SearchForClanReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.SearchForClanReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.clans.Add(Read(default(M.ClanInfo), reader)); ProtoReader.EndSubItem(token, reader); break; }
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.SearchForClanReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.SearchForClanReply)) ThrowUnexpectedSubtype(typeof(M.SearchForClanReply), instance.GetType());
		foreach (var item in instance.clans) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.SearchForClanRequest Read(M.SearchForClanRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.SearchForClanRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.location = reader.ReadInt32(); break;
				case 2: instance.maxNumberOfPlayers = reader.ReadInt32(); break;
				case 3: instance.maxPrestigePoints = reader.ReadInt32(); break;
				case 4: instance.minClanTrophies = reader.ReadInt32(); break;
				case 5: instance.minNumberOfPlayers = reader.ReadInt32(); break;
				case 6: instance.minPrestigePoints = reader.ReadInt32(); break;
				case 7: instance.name = reader.ReadString(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.SearchForClanRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.SearchForClanRequest)) ThrowUnexpectedSubtype(typeof(M.SearchForClanRequest), instance.GetType());
		if (instance.locationSpecified) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.location, dest); }
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.maxNumberOfPlayers, dest);
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.maxPrestigePoints, dest);
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.minClanTrophies, dest);
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.minNumberOfPlayers, dest);
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.minPrestigePoints, dest);
		if (instance.name != null) { ProtoWriter.WriteFieldHeader(7, WireType.String, dest); ProtoWriter.WriteString(instance.name, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.SelectDuelFishMessage Read(M.SelectDuelFishMessage instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.SelectDuelFishMessage(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.fisheryId = reader.ReadString(); break;
				case 2: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.opponentProfile = Read(instance.opponentProfile, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 3: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.selectFishInfo = Read(instance.selectFishInfo, reader); ProtoReader.EndSubItem(token, reader); break; }
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.SelectDuelFishMessage instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.SelectDuelFishMessage)) ThrowUnexpectedSubtype(typeof(M.SelectDuelFishMessage), instance.GetType());
		if (instance.fisheryId != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.fisheryId, dest); }
		if (instance.opponentProfile != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.opponentProfile, dest); Write(instance.opponentProfile, dest); ProtoWriter.EndSubItem(token, dest); }
		if (instance.selectFishInfo != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.selectFishInfo, dest); Write(instance.selectFishInfo, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.SelectDuelFishReply Read(M.SelectDuelFishReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.SelectDuelFishReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.SelectDuelFishReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.SelectDuelFishReply)) ThrowUnexpectedSubtype(typeof(M.SelectDuelFishReply), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.SelectDuelFishRequest Read(M.SelectDuelFishRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.SelectDuelFishRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.fishId = reader.ReadString(); break;
				case 2: instance.fishSlotClicked = reader.ReadUInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.SelectDuelFishRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.SelectDuelFishRequest)) ThrowUnexpectedSubtype(typeof(M.SelectDuelFishRequest), instance.GetType());
		if (instance.fishId != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.fishId, dest); }
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteUInt32(instance.fishSlotClicked, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.SellLureReply Read(M.SellLureReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.SellLureReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.result = reader.ReadBoolean(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.SellLureReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.SellLureReply)) ThrowUnexpectedSubtype(typeof(M.SellLureReply), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.result, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.SellLureRequest Read(M.SellLureRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.SellLureRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.lureId = reader.ReadString(); break;
				case 2: instance.sellAll = reader.ReadBoolean(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.SellLureRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.SellLureRequest)) ThrowUnexpectedSubtype(typeof(M.SellLureRequest), instance.GetType());
		if (instance.lureId != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.lureId, dest); }
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.sellAll, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.SendClanChatReply Read(M.SendClanChatReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.SendClanChatReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.nextOneAvailableIn = reader.ReadInt32(); break;
				case 2: instance.result = reader.ReadBoolean(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.SendClanChatReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.SendClanChatReply)) ThrowUnexpectedSubtype(typeof(M.SendClanChatReply), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.nextOneAvailableIn, dest);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.result, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.SendClanChatRequest Read(M.SendClanChatRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.SendClanChatRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.chat = reader.ReadString(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.SendClanChatRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.SendClanChatRequest)) ThrowUnexpectedSubtype(typeof(M.SendClanChatRequest), instance.GetType());
		if (instance.chat != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.chat, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.SendClanDonationReply Read(M.SendClanDonationReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.SendClanDonationReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.result = reader.ReadBoolean(); break;
				case 2: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.reward = Read(instance.reward, reader); ProtoReader.EndSubItem(token, reader); break; }
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.SendClanDonationReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.SendClanDonationReply)) ThrowUnexpectedSubtype(typeof(M.SendClanDonationReply), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.result, dest);
		if (instance.reward != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.reward, dest); Write(instance.reward, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.SendClanDonationRequest Read(M.SendClanDonationRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.SendClanDonationRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.requestId = reader.ReadInt64(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.SendClanDonationRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.SendClanDonationRequest)) ThrowUnexpectedSubtype(typeof(M.SendClanDonationRequest), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt64(instance.requestId, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.SendDuelChatReply Read(M.SendDuelChatReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.SendDuelChatReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.result = reader.ReadBoolean(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.SendDuelChatReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.SendDuelChatReply)) ThrowUnexpectedSubtype(typeof(M.SendDuelChatReply), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.result, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.SendDuelChatRequest Read(M.SendDuelChatRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.SendDuelChatRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.id = reader.ReadString(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.SendDuelChatRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.SendDuelChatRequest)) ThrowUnexpectedSubtype(typeof(M.SendDuelChatRequest), instance.GetType());
		if (instance.id != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.id, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.SendDuelResultToClanWallReply Read(M.SendDuelResultToClanWallReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.SendDuelResultToClanWallReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.result = reader.ReadBoolean(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.SendDuelResultToClanWallReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.SendDuelResultToClanWallReply)) ThrowUnexpectedSubtype(typeof(M.SendDuelResultToClanWallReply), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.result, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.SendDuelResultToClanWallRequest Read(M.SendDuelResultToClanWallRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.SendDuelResultToClanWallRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.message = reader.ReadString(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.SendDuelResultToClanWallRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.SendDuelResultToClanWallRequest)) ThrowUnexpectedSubtype(typeof(M.SendDuelResultToClanWallRequest), instance.GetType());
		if (instance.message != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.message, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.SerializedMessage Read(M.SerializedMessage instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.SerializedMessage(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.code = reader.ReadUInt32(); break;
				case 2: instance.data = ProtoReader.AppendBytes(null, reader); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.SerializedMessage instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.SerializedMessage)) ThrowUnexpectedSubtype(typeof(M.SerializedMessage), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteUInt32(instance.code, dest);
		if (instance.data != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteBytes(instance.data, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ServerError Read(M.ServerError instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ServerError(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.message = reader.ReadString(); break;
				case 2: instance.type = reader.ReadString(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ServerError instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ServerError)) ThrowUnexpectedSubtype(typeof(M.ServerError), instance.GetType());
		if (instance.message != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.message, dest); }
		if (instance.type != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(instance.type, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ServerShutdownReply Read(M.ServerShutdownReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ServerShutdownReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ServerShutdownReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ServerShutdownReply)) ThrowUnexpectedSubtype(typeof(M.ServerShutdownReply), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.SessionSupersededReply Read(M.SessionSupersededReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.SessionSupersededReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.SessionSupersededReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.SessionSupersededReply)) ThrowUnexpectedSubtype(typeof(M.SessionSupersededReply), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.SetDifficultyReply Read(M.SetDifficultyReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.SetDifficultyReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.SetDifficultyReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.SetDifficultyReply)) ThrowUnexpectedSubtype(typeof(M.SetDifficultyReply), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.SetDifficultyRequest Read(M.SetDifficultyRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.SetDifficultyRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.hard = reader.ReadBoolean(); break;
				case 2: instance.id = reader.ReadString(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.SetDifficultyRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.SetDifficultyRequest)) ThrowUnexpectedSubtype(typeof(M.SetDifficultyRequest), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.hard, dest);
		if (instance.id != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(instance.id, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.SetInstantFishing Read(M.SetInstantFishing instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.SetInstantFishing(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.SetInstantFishing instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.SetInstantFishing)) ThrowUnexpectedSubtype(typeof(M.SetInstantFishing), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.SetLoseStreakRequest Read(M.SetLoseStreakRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.SetLoseStreakRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.SetLoseStreakRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.SetLoseStreakRequest)) ThrowUnexpectedSubtype(typeof(M.SetLoseStreakRequest), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static void Write(M.ShopAdditionalItemsGroupMessage instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ShopAdditionalItemsGroupMessage)) ThrowUnexpectedSubtype(typeof(M.ShopAdditionalItemsGroupMessage), instance.GetType());
		foreach (var item in instance.items) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		if (instance.lifetimeSpecified) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.lifetime, dest); }
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.newItemsCount, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ShopItem Read(M.ShopItem instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ShopItem(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.itemId = reader.ReadString(); break;
				case 2: instance.packId = reader.ReadString(); break;
				case 3: instance.purchasedLimit = reader.ReadInt32(); break;
				case 4: instance.alreadyBoughtAmount = reader.ReadInt32(); break;
				case 5: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.price = Read(instance.price, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 6: instance.order = reader.ReadInt32(); break;
				case 7: instance.contentAmount = reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static M.ShortEventRewardsMessage Read(M.ShortEventRewardsMessage instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ShortEventRewardsMessage(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.rewards.Add(Read(default(M.GivenShortEventReward), reader)); ProtoReader.EndSubItem(token, reader); break; }
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ShortEventRewardsMessage instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ShortEventRewardsMessage)) ThrowUnexpectedSubtype(typeof(M.ShortEventRewardsMessage), instance.GetType());
		foreach (var item in instance.rewards) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ShowPlayerChangesMessage Read(M.ShowPlayerChangesMessage instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ShowPlayerChangesMessage(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ShowPlayerChangesMessage instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ShowPlayerChangesMessage)) ThrowUnexpectedSubtype(typeof(M.ShowPlayerChangesMessage), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ShuffledPerk Read(M.ShuffledPerk instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ShuffledPerk(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.info = Read(instance.info, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 2: instance.shuffledId = reader.ReadString(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ShuffledPerk instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ShuffledPerk)) ThrowUnexpectedSubtype(typeof(M.ShuffledPerk), instance.GetType());
		if (instance.info != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.info, dest); Write(instance.info, dest); ProtoWriter.EndSubItem(token, dest); }
		if (instance.shuffledId != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(instance.shuffledId, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ShuffleExtendedGearPerkReply Read(M.ShuffleExtendedGearPerkReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ShuffleExtendedGearPerkReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.perkInfo.Add(Read(default(M.ShuffledPerk), reader)); ProtoReader.EndSubItem(token, reader); break; }
				case 2: instance.result = reader.ReadBoolean(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ShuffleExtendedGearPerkReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ShuffleExtendedGearPerkReply)) ThrowUnexpectedSubtype(typeof(M.ShuffleExtendedGearPerkReply), instance.GetType());
		foreach (var item in instance.perkInfo) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.result, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ShuffleExtendedGearPerkRequest Read(M.ShuffleExtendedGearPerkRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ShuffleExtendedGearPerkRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.gearId = reader.ReadString(); break;
				case 2: instance.priceId = reader.ReadString(); break;
				case 3: instance.shuffleId = reader.ReadString(); break;
				case 4: instance.slotIndex = reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ShuffleExtendedGearPerkRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ShuffleExtendedGearPerkRequest)) ThrowUnexpectedSubtype(typeof(M.ShuffleExtendedGearPerkRequest), instance.GetType());
		if (instance.gearId != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.gearId, dest); }
		if (instance.priceId != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(instance.priceId, dest); }
		if (instance.shuffleId != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(instance.shuffleId, dest); }
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.slotIndex, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.SingleEventInfo Read(M.SingleEventInfo instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.SingleEventInfo(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.achievedThreshold = reader.ReadString(); break;
				case 2: instance.basketId = reader.ReadString(); break;
				case 3: instance.id = reader.ReadString(); break;
				case 4: instance.myPlace = reader.ReadInt32(); break;
				case 5: instance.progress = reader.ReadInt32(); break;
				case 6: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.rankClanRewardRanges.Add(Read(default(M.EventRankRewardRange), reader)); ProtoReader.EndSubItem(token, reader); break; }
				case 7: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.rankRewardRanges.Add(Read(default(M.EventRankRewardRange), reader)); ProtoReader.EndSubItem(token, reader); break; }
				case 8: instance.status = (M.SingleEventInfo.Status)reader.ReadInt32(); break;
				case 9: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.targetsGroupProgress.Add(Read(default(M.EventTargetsGroupProgress), reader)); ProtoReader.EndSubItem(token, reader); break; }
				case 10: instance.timeToEnd = reader.ReadInt32(); break;
				case 11: instance.timeToStart = reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.SingleEventInfo instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.SingleEventInfo)) ThrowUnexpectedSubtype(typeof(M.SingleEventInfo), instance.GetType());
		if (instance.achievedThreshold != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.achievedThreshold, dest); }
		if (instance.basketId != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(instance.basketId, dest); }
		if (instance.id != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(instance.id, dest); }
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.myPlace, dest);
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.progress, dest);
		foreach (var item in instance.rankClanRewardRanges) { ProtoWriter.WriteFieldHeader(6, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		foreach (var item in instance.rankRewardRanges) { ProtoWriter.WriteFieldHeader(7, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest); ProtoWriter.WriteInt32((int)instance.status, dest);
		foreach (var item in instance.targetsGroupProgress) { ProtoWriter.WriteFieldHeader(9, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.timeToEnd, dest);
		ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.timeToStart, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.SingleEventInfo.Status Read(M.SingleEventInfo.Status value, ProtoReader reader) { return (M.SingleEventInfo.Status)reader.ReadInt32(); }
	private static void Write(M.SingleEventInfo.Status value, ProtoWriter dest) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)value, dest); }
	private static M.SingleLock Read(M.SingleLock instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.SingleLock(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.type = (M.LockType)reader.ReadInt32(); break;
				case 2: instance.parameter = reader.ReadUInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.SingleLock instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.SingleLock)) ThrowUnexpectedSubtype(typeof(M.SingleLock), instance.GetType());
		if (instance.typeSpecified) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)instance.type, dest); }
		if (instance.parameterSpecified) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteUInt32(instance.parameter, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.SinglePrice Read(M.SinglePrice instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.SinglePrice(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.price = reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.SinglePrice instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.SinglePrice)) ThrowUnexpectedSubtype(typeof(M.SinglePrice), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.price, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.SkipTutorialReply Read(M.SkipTutorialReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.SkipTutorialReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.result = reader.ReadBoolean(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.SkipTutorialReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.SkipTutorialReply)) ThrowUnexpectedSubtype(typeof(M.SkipTutorialReply), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.result, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.SkipTutorialRequest Read(M.SkipTutorialRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.SkipTutorialRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.id = reader.ReadString(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.SkipTutorialRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.SkipTutorialRequest)) ThrowUnexpectedSubtype(typeof(M.SkipTutorialRequest), instance.GetType());
		if (instance.id != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.id, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.StartFishingReply Read(M.StartFishingReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.StartFishingReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.criticalStrike = reader.ReadBoolean(); break;
				case 2: instance.damage = reader.ReadSingle(); break;
				case 3: instance.firstStrikeDamage = reader.ReadSingle(); break;
				case 4: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.fishAggressions.Add(Read(default(M.FishAggression), reader)); ProtoReader.EndSubItem(token, reader); break; }
				case 5: instance.fishHP = reader.ReadSingle(); break;
				case 6: instance.id = reader.ReadString(); break;
				case 7: instance.instantFishing = reader.ReadBoolean(); break;
				case 8: instance.lineBreakDuration = reader.ReadSingle(); break;
				case 9: instance.lineMax = reader.ReadSingle(); break;
				case 10: instance.tutorialType = (M.StartFishingReply.TutorialType)reader.ReadInt32(); break;
				case 11: instance.weight = reader.ReadSingle(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.StartFishingReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.StartFishingReply)) ThrowUnexpectedSubtype(typeof(M.StartFishingReply), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.criticalStrike, dest);
		ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest); ProtoWriter.WriteSingle(instance.damage, dest);
		ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest); ProtoWriter.WriteSingle(instance.firstStrikeDamage, dest);
		foreach (var item in instance.fishAggressions) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, dest); ProtoWriter.WriteSingle(instance.fishHP, dest);
		if (instance.id != null) { ProtoWriter.WriteFieldHeader(6, WireType.String, dest); ProtoWriter.WriteString(instance.id, dest); }
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.instantFishing, dest);
		ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, dest); ProtoWriter.WriteSingle(instance.lineBreakDuration, dest);
		ProtoWriter.WriteFieldHeader(9, WireType.Fixed32, dest); ProtoWriter.WriteSingle(instance.lineMax, dest);
		ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest); ProtoWriter.WriteInt32((int)instance.tutorialType, dest);
		ProtoWriter.WriteFieldHeader(11, WireType.Fixed32, dest); ProtoWriter.WriteSingle(instance.weight, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.StartFishingReply.ErrorType Read(M.StartFishingReply.ErrorType value, ProtoReader reader) { return (M.StartFishingReply.ErrorType)reader.ReadInt32(); }
	private static void Write(M.StartFishingReply.ErrorType value, ProtoWriter dest) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)value, dest); }
	private static M.StartFishingReply.TutorialType Read(M.StartFishingReply.TutorialType value, ProtoReader reader) { return (M.StartFishingReply.TutorialType)reader.ReadInt32(); }
	private static void Write(M.StartFishingReply.TutorialType value, ProtoWriter dest) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)value, dest); }
	private static M.StartFishingRequest Read(M.StartFishingRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.StartFishingRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.StartFishingRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.StartFishingRequest)) ThrowUnexpectedSubtype(typeof(M.StartFishingRequest), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.StartOpenTimedBoosterReply Read(M.StartOpenTimedBoosterReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.StartOpenTimedBoosterReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.result = reader.ReadBoolean(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.StartOpenTimedBoosterReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.StartOpenTimedBoosterReply)) ThrowUnexpectedSubtype(typeof(M.StartOpenTimedBoosterReply), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.result, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.StartOpenTimedBoosterRequest Read(M.StartOpenTimedBoosterRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.StartOpenTimedBoosterRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.index = reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.StartOpenTimedBoosterRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.StartOpenTimedBoosterRequest)) ThrowUnexpectedSubtype(typeof(M.StartOpenTimedBoosterRequest), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.index, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.Store Read(M.Store value, ProtoReader reader) { return (M.Store)reader.ReadInt32(); }
	private static void Write(M.Store value, ProtoWriter dest) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)value, dest); }
	private static M.StoryQuestInfo Read(M.StoryQuestInfo instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.StoryQuestInfo(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.completedQuestsAmount = reader.ReadInt32(); break;
				case 2: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.currentQuest = Read(instance.currentQuest, reader); ProtoReader.EndSubItem(token, reader); break; }
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.StoryQuestInfo instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.StoryQuestInfo)) ThrowUnexpectedSubtype(typeof(M.StoryQuestInfo), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.completedQuestsAmount, dest);
		if (instance.currentQuest != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.currentQuest, dest); Write(instance.currentQuest, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.SuccessFinishFishingInfo Read(M.SuccessFinishFishingInfo instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.SuccessFinishFishingInfo(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: if (reader.WireType == WireType.String) { SubItemToken token = ProtoReader.StartSubItem(reader); while (ProtoReader.HasSubValue(WireType.Variant, reader)) instance.badges.Add((M.SuccessFinishFishingInfo.Badge)reader.ReadInt32()); ProtoReader.EndSubItem(token, reader); } else instance.badges.Add((M.SuccessFinishFishingInfo.Badge)reader.ReadInt32()); break;
				case 2: instance.basePoints = reader.ReadInt32(); break;
				case 3: instance.bonusComboPoints = reader.ReadSingle(); break;
				case 4: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.capInfo = Read(instance.capInfo, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 5: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.details = Read(instance.details, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 6: instance.fishSizeId = reader.ReadString(); break;
				case 7: instance.placeInRanking = reader.ReadInt32(); break;
				case 8: instance.scReward = reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.SuccessFinishFishingInfo instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.SuccessFinishFishingInfo)) ThrowUnexpectedSubtype(typeof(M.SuccessFinishFishingInfo), instance.GetType());
		foreach (var item in instance.badges) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)item, dest); }
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.basePoints, dest);
		ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest); ProtoWriter.WriteSingle(instance.bonusComboPoints, dest);
		if (instance.capInfo != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.capInfo, dest); Write(instance.capInfo, dest); ProtoWriter.EndSubItem(token, dest); }
		if (instance.details != null) { ProtoWriter.WriteFieldHeader(5, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.details, dest); Write(instance.details, dest); ProtoWriter.EndSubItem(token, dest); }
		if (instance.fishSizeId != null) { ProtoWriter.WriteFieldHeader(6, WireType.String, dest); ProtoWriter.WriteString(instance.fishSizeId, dest); }
		if (instance.placeInRankingSpecified) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.placeInRanking, dest); }
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.scReward, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.SuccessFinishFishingInfo.Badge Read(M.SuccessFinishFishingInfo.Badge value, ProtoReader reader) { return (M.SuccessFinishFishingInfo.Badge)reader.ReadInt32(); }
	private static void Write(M.SuccessFinishFishingInfo.Badge value, ProtoWriter dest) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)value, dest); }
	private static M.TimedBooster Read(M.TimedBooster instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.TimedBooster(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.boosterId = reader.ReadString(); break;
				case 2: instance.targetLeague = reader.ReadString(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.TimedBooster instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.TimedBooster)) ThrowUnexpectedSubtype(typeof(M.TimedBooster), instance.GetType());
		if (instance.boosterId != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.boosterId, dest); }
		if (instance.targetLeague != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(instance.targetLeague, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.TimedBoosterInfo Read(M.TimedBoosterInfo instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.TimedBoosterInfo(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.openingBoosterInfo = Read(instance.openingBoosterInfo, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 2: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.timedBoosters.Add(Read(default(M.TimedBooster), reader)); ProtoReader.EndSubItem(token, reader); break; }
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.TimedBoosterInfo instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.TimedBoosterInfo)) ThrowUnexpectedSubtype(typeof(M.TimedBoosterInfo), instance.GetType());
		if (instance.openingBoosterInfo != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.openingBoosterInfo, dest); Write(instance.openingBoosterInfo, dest); ProtoWriter.EndSubItem(token, dest); }
		foreach (var item in instance.timedBoosters) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.TimedBoosterInstantOpenPrice Read(M.TimedBoosterInstantOpenPrice instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.TimedBoosterInstantOpenPrice(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.price = Read(instance.price, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 2: instance.time = reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.TimedBoosterInstantOpenPrice instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.TimedBoosterInstantOpenPrice)) ThrowUnexpectedSubtype(typeof(M.TimedBoosterInstantOpenPrice), instance.GetType());
		if (instance.price != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.price, dest); Write(instance.price, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.time, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.TimedBoosterReward Read(M.TimedBoosterReward instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.TimedBoosterReward(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.TimedBoosterReward instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.TimedBoosterReward)) ThrowUnexpectedSubtype(typeof(M.TimedBoosterReward), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.TimeLimitedLureInfo Read(M.TimeLimitedLureInfo instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.TimeLimitedLureInfo(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.lureId = reader.ReadString(); break;
				case 2: instance.isVisible = reader.ReadBoolean(); break;
				case 3: instance.isUsable = reader.ReadBoolean(); break;
				case 4: instance.usabilityChangeIn = reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.TimeLimitedLureInfo instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.TimeLimitedLureInfo)) ThrowUnexpectedSubtype(typeof(M.TimeLimitedLureInfo), instance.GetType());
		if (instance.lureId != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.lureId, dest); }
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.isVisible, dest);
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.isUsable, dest);
		if (instance.usabilityChangeInSpecified) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.usabilityChangeIn, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.Tutorial Read(M.Tutorial instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.Tutorial(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.miniStepId = reader.ReadString(); break;
				case 2: instance.stepId = reader.ReadString(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.Tutorial instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.Tutorial)) ThrowUnexpectedSubtype(typeof(M.Tutorial), instance.GetType());
		if (instance.miniStepId != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.miniStepId, dest); }
		if (instance.stepId != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(instance.stepId, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.TutorialChampionshipRankingRequest Read(M.TutorialChampionshipRankingRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.TutorialChampionshipRankingRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.TutorialChampionshipRankingRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.TutorialChampionshipRankingRequest)) ThrowUnexpectedSubtype(typeof(M.TutorialChampionshipRankingRequest), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.TutorialDuelChooseFishMessage Read(M.TutorialDuelChooseFishMessage instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.TutorialDuelChooseFishMessage(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.fisheryId = reader.ReadString(); break;
				case 2: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.opponent = Read(instance.opponent, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 3: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.selectFishInfo = Read(instance.selectFishInfo, reader); ProtoReader.EndSubItem(token, reader); break; }
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.TutorialDuelChooseFishMessage instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.TutorialDuelChooseFishMessage)) ThrowUnexpectedSubtype(typeof(M.TutorialDuelChooseFishMessage), instance.GetType());
		if (instance.fisheryId != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.fisheryId, dest); }
		if (instance.opponent != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.opponent, dest); Write(instance.opponent, dest); ProtoWriter.EndSubItem(token, dest); }
		if (instance.selectFishInfo != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.selectFishInfo, dest); Write(instance.selectFishInfo, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.TutorialDuelOpponentInfo Read(M.TutorialDuelOpponentInfo instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.TutorialDuelOpponentInfo(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.opponentProfile = Read(instance.opponentProfile, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 2: instance.avatarBundleName = reader.ReadString(); break;
				case 3: instance.avatarAssetName = reader.ReadString(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.TutorialDuelOpponentInfo instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.TutorialDuelOpponentInfo)) ThrowUnexpectedSubtype(typeof(M.TutorialDuelOpponentInfo), instance.GetType());
		if (instance.opponentProfile != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.opponentProfile, dest); Write(instance.opponentProfile, dest); ProtoWriter.EndSubItem(token, dest); }
		if (instance.avatarBundleName != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(instance.avatarBundleName, dest); }
		if (instance.avatarAssetName != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(instance.avatarAssetName, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.TutorialDuelStartMessage Read(M.TutorialDuelStartMessage instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.TutorialDuelStartMessage(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.inDuelInfo = Read(instance.inDuelInfo, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 2: instance.fisheryId = reader.ReadString(); break;
				case 3: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.opponent = Read(instance.opponent, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 4: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.selectFishInfo = Read(instance.selectFishInfo, reader); ProtoReader.EndSubItem(token, reader); break; }
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.TutorialDuelStartMessage instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.TutorialDuelStartMessage)) ThrowUnexpectedSubtype(typeof(M.TutorialDuelStartMessage), instance.GetType());
		if (instance.inDuelInfo != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.inDuelInfo, dest); Write(instance.inDuelInfo, dest); ProtoWriter.EndSubItem(token, dest); }
		if (instance.fisheryId != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(instance.fisheryId, dest); }
		if (instance.opponent != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.opponent, dest); Write(instance.opponent, dest); ProtoWriter.EndSubItem(token, dest); }
		if (instance.selectFishInfo != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.selectFishInfo, dest); Write(instance.selectFishInfo, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.UnassignForcedLureFromRod Read(M.UnassignForcedLureFromRod instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.UnassignForcedLureFromRod(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.UnassignForcedLureFromRod instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.UnassignForcedLureFromRod)) ThrowUnexpectedSubtype(typeof(M.UnassignForcedLureFromRod), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.UnassignForcedLureFromRodReply Read(M.UnassignForcedLureFromRodReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.UnassignForcedLureFromRodReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.UnassignForcedLureFromRodReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.UnassignForcedLureFromRodReply)) ThrowUnexpectedSubtype(typeof(M.UnassignForcedLureFromRodReply), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.UnequipBuffReply Read(M.UnequipBuffReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.UnequipBuffReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.result = reader.ReadBoolean(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.UnequipBuffReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.UnequipBuffReply)) ThrowUnexpectedSubtype(typeof(M.UnequipBuffReply), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.result, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.UnequipBuffRequest Read(M.UnequipBuffRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.UnequipBuffRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.buffId = reader.ReadString(); break;
				case 2: instance.inDuel = reader.ReadBoolean(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.UnequipBuffRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.UnequipBuffRequest)) ThrowUnexpectedSubtype(typeof(M.UnequipBuffRequest), instance.GetType());
		if (instance.buffId != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.buffId, dest); }
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.inDuel, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.UnlockedFeatureMessage Read(M.UnlockedFeatureMessage instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.UnlockedFeatureMessage(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.UnlockedFeatureMessage instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.UnlockedFeatureMessage)) ThrowUnexpectedSubtype(typeof(M.UnlockedFeatureMessage), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.UnlockedFisheryMessage Read(M.UnlockedFisheryMessage instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.UnlockedFisheryMessage(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.fisheryId = reader.ReadString(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.UnlockedFisheryMessage instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.UnlockedFisheryMessage)) ThrowUnexpectedSubtype(typeof(M.UnlockedFisheryMessage), instance.GetType());
		if (instance.fisheryId != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.fisheryId, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.UpgradeExtendedGearToPremiumReply Read(M.UpgradeExtendedGearToPremiumReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.UpgradeExtendedGearToPremiumReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.result = reader.ReadBoolean(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.UpgradeExtendedGearToPremiumReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.UpgradeExtendedGearToPremiumReply)) ThrowUnexpectedSubtype(typeof(M.UpgradeExtendedGearToPremiumReply), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.result, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.UpgradeExtendedGearToPremiumRequest Read(M.UpgradeExtendedGearToPremiumRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.UpgradeExtendedGearToPremiumRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.id = reader.ReadString(); break;
				case 2: instance.price_id = reader.ReadString(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.UpgradeExtendedGearToPremiumRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.UpgradeExtendedGearToPremiumRequest)) ThrowUnexpectedSubtype(typeof(M.UpgradeExtendedGearToPremiumRequest), instance.GetType());
		if (instance.id != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.id, dest); }
		if (instance.price_id != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(instance.price_id, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.UpgradeLureReply Read(M.UpgradeLureReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.UpgradeLureReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.result = reader.ReadBoolean(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.UpgradeLureReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.UpgradeLureReply)) ThrowUnexpectedSubtype(typeof(M.UpgradeLureReply), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.result, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.UpgradeLureRequest Read(M.UpgradeLureRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.UpgradeLureRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.lureId = reader.ReadString(); break;
				case 2: instance.priceId = reader.ReadString(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.UpgradeLureRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.UpgradeLureRequest)) ThrowUnexpectedSubtype(typeof(M.UpgradeLureRequest), instance.GetType());
		if (instance.lureId != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.lureId, dest); }
		if (instance.priceId != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(instance.priceId, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.WindowIntroduction Read(M.WindowIntroduction instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.WindowIntroduction(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.id = reader.ReadString(); break;
				case 2: instance.timesToShow = reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.WindowIntroduction instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.WindowIntroduction)) ThrowUnexpectedSubtype(typeof(M.WindowIntroduction), instance.GetType());
		if (instance.id != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.id, dest); }
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.timesToShow, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.WorldFishRankingEntry Read(M.WorldFishRankingEntry instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.WorldFishRankingEntry(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.fish = Read(instance.fish, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 2: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.gearInfo = Read(instance.gearInfo, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 3: instance.place = reader.ReadInt32(); break;
				case 4: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.playerInfo = Read(instance.playerInfo, reader); ProtoReader.EndSubItem(token, reader); break; }
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.WorldFishRankingEntry instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.WorldFishRankingEntry)) ThrowUnexpectedSubtype(typeof(M.WorldFishRankingEntry), instance.GetType());
		if (instance.fish != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.fish, dest); Write(instance.fish, dest); ProtoWriter.EndSubItem(token, dest); }
		if (instance.gearInfo != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.gearInfo, dest); Write(instance.gearInfo, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.place, dest);
		if (instance.playerInfo != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.playerInfo, dest); Write(instance.playerInfo, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.WorldFishRankingReply Read(M.WorldFishRankingReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.WorldFishRankingReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.entries.Add(Read(default(M.WorldFishRankingEntry), reader)); ProtoReader.EndSubItem(token, reader); break; }
				case 2: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.myRecord = Read(instance.myRecord, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 3: instance.place = reader.ReadInt32(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.WorldFishRankingReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.WorldFishRankingReply)) ThrowUnexpectedSubtype(typeof(M.WorldFishRankingReply), instance.GetType());
		foreach (var item in instance.entries) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		if (instance.myRecord != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.myRecord, dest); Write(instance.myRecord, dest); ProtoWriter.EndSubItem(token, dest); }
		if (instance.placeSpecified) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.place, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.WorldFishRankingRequest Read(M.WorldFishRankingRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.WorldFishRankingRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.fishId = reader.ReadString(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.WorldFishRankingRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.WorldFishRankingRequest)) ThrowUnexpectedSubtype(typeof(M.WorldFishRankingRequest), instance.GetType());
		if (instance.fishId != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.fishId, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.WorldFishRecord Read(M.WorldFishRecord instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.WorldFishRecord(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.fish = Read(instance.fish, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 2: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.player = Read(instance.player, reader); ProtoReader.EndSubItem(token, reader); break; }
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.WorldFishRecord instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.WorldFishRecord)) ThrowUnexpectedSubtype(typeof(M.WorldFishRecord), instance.GetType());
		if (instance.fish != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.fish, dest); Write(instance.fish, dest); ProtoWriter.EndSubItem(token, dest); }
		if (instance.player != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.player, dest); Write(instance.player, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.WorldFishRecordEntry Read(M.WorldFishRecordEntry instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.WorldFishRecordEntry(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.fishId = reader.ReadString(); break;
				case 2: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.worldRecord = Read(instance.worldRecord, reader); ProtoReader.EndSubItem(token, reader); break; }
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.WorldFishRecordEntry instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.WorldFishRecordEntry)) ThrowUnexpectedSubtype(typeof(M.WorldFishRecordEntry), instance.GetType());
		if (instance.fishId != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(instance.fishId, dest); }
		if (instance.worldRecord != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.worldRecord, dest); Write(instance.worldRecord, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.WorldFishRecordReply Read(M.WorldFishRecordReply instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.WorldFishRecordReply(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.entries.Add(Read(default(M.WorldFishRecordEntry), reader)); ProtoReader.EndSubItem(token, reader); break; }
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.WorldFishRecordReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.WorldFishRecordReply)) ThrowUnexpectedSubtype(typeof(M.WorldFishRecordReply), instance.GetType());
		foreach (var item in instance.entries) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.WorldFishRecordRequest Read(M.WorldFishRecordRequest instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.WorldFishRecordRequest(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.fishIds.Add(reader.ReadString()); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.WorldFishRecordRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.WorldFishRecordRequest)) ThrowUnexpectedSubtype(typeof(M.WorldFishRecordRequest), instance.GetType());
		foreach (var item in instance.fishIds) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(item, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static C.GiftCodeShopItemProto Read(C.GiftCodeShopItemProto instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new C.GiftCodeShopItemProto(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.bestOffer = reader.ReadBoolean(); break;
				case 2: instance.id = reader.ReadString(); break;
				case 3: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.largeIconAssetBundleEntry = Read(instance.largeIconAssetBundleEntry, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 4: instance.mostPopular = reader.ReadBoolean(); break;
				case 5: instance.reward = reader.ReadString(); break;
				case 6: instance.secondsLeft = reader.ReadInt32(); break;
				case 7: { SubItemToken token = ProtoReader.StartSubItem(reader); instance.smallIconAssetBundleEntry = Read(instance.smallIconAssetBundleEntry, reader); ProtoReader.EndSubItem(token, reader); break; }
				case 8: instance.translationId = reader.ReadString(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(C.GiftCodeShopItemProto instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(C.GiftCodeShopItemProto)) ThrowUnexpectedSubtype(typeof(C.GiftCodeShopItemProto), instance.GetType());
		if (instance.bestOfferSpecified) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.bestOffer, dest); }
		if (instance.id != null && instance.idSpecified) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(instance.id, dest); }
		if (instance.largeIconAssetBundleEntry != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.largeIconAssetBundleEntry, dest); Write(instance.largeIconAssetBundleEntry, dest); ProtoWriter.EndSubItem(token, dest); }
		if (instance.mostPopularSpecified) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteBoolean(instance.mostPopular, dest); }
		if (instance.reward != null && instance.rewardSpecified) { ProtoWriter.WriteFieldHeader(5, WireType.String, dest); ProtoWriter.WriteString(instance.reward, dest); }
		if (instance.secondsLeftSpecified) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.secondsLeft, dest); }
		if (instance.smallIconAssetBundleEntry != null) { ProtoWriter.WriteFieldHeader(7, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(instance.smallIconAssetBundleEntry, dest); Write(instance.smallIconAssetBundleEntry, dest); ProtoWriter.EndSubItem(token, dest); }
		if (instance.translationId != null && instance.translationIdSpecified) { ProtoWriter.WriteFieldHeader(8, WireType.String, dest); ProtoWriter.WriteString(instance.translationId, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.ChallengeStatusReplyPart Read(M.ChallengeStatusReplyPart instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.ChallengeStatusReplyPart(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1: instance.state = (M.ChallengeStatusReplyPart.State)reader.ReadInt32(); break;
				case 2: instance.challengeId = reader.ReadString(); break;
				case 3: instance.timeToEnd = reader.ReadInt32(); break;
				case 4: instance.place = reader.ReadInt32(); break;
				case 5: instance.timeToAutoClaim = reader.ReadInt32(); break;
				case 6: instance.sourceId = reader.ReadString(); break;
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.ChallengeStatusReplyPart instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.ChallengeStatusReplyPart)) ThrowUnexpectedSubtype(typeof(M.ChallengeStatusReplyPart), instance.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)instance.state, dest);
		if (instance.challengeId != null && instance.challengeIdSpecified) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(instance.challengeId, dest); }
		if (instance.timeToEndSpecified) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.timeToEnd, dest); }
		if (instance.placeSpecified) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.place, dest); }
		if (instance.timeToAutoClaimSpecified) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.timeToAutoClaim, dest); }
		if (instance.sourceId != null && instance.sourceIdSpecified) { ProtoWriter.WriteFieldHeader(6, WireType.String, dest); ProtoWriter.WriteString(instance.sourceId, dest); }
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static M.GiftCodeInvalid Read(M.GiftCodeInvalid instance, ProtoReader reader)
	{
		if (instance == null) ProtoReader.NoteObject(instance = new M.GiftCodeInvalid(), reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default: reader.AppendExtensionData(instance); break;
			}
		}
		return instance;
	}
	private static void Write(M.GiftCodeInvalid instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(M.GiftCodeInvalid)) ThrowUnexpectedSubtype(typeof(M.GiftCodeInvalid), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
}

/*
 * Defines the message pair for upgrading a lure: UpgradeLureRequest carries a lure id and a price
 * id, and UpgradeLureReply carries a single bool result. All three fields are required, so each is
 * written on every serialize. Both classes keep an extension object for fields they do not
 * declare.
 */
using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"UpgradeLureRequest")]
	public class UpgradeLureRequest : global::ProtoBuf.IExtensible
	{
		private string _lureId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"lureId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string lureId
		{
			get { return _lureId;  }
			set { _lureId = value; }
		}

		private string _priceId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"priceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
	    public string priceId
		{
			get { return _priceId;  }
			set { _priceId = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"UpgradeLureReply")]
	public class UpgradeLureReply : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// False on a new instance. Because the field is required, the value is sent even when
		/// false, so a reader always receives an explicit result.
		/// </summary>
		private bool _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool result
		{
			get { return _result;  }
			set { _result = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

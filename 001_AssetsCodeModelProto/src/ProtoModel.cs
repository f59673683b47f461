/*
 * Defines protobuf-net message contracts for a client-server exchange: a greeting pair, a login
 * pair, an empty profile request, and small item records. Each optional scalar sits in a field
 * that can be null, so "not set" stays distinct from a default value. The public getter hides that
 * by returning a fallback, while a companion Specified property and private ShouldSerialize/Reset
 * methods expose and control presence for the serializer. Required members use plain fields and
 * read back exactly what was stored, including null for strings and references. Repeated members
 * are get-only lists created with the object and filled in place, and every class implements
 * IExtensible so data under tags it does not map is kept in an extension object.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Hello")]
	public partial class Hello : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Null means the field was absent from the received message or never assigned. The
		/// versionCode getter turns that into 0, so only versionCodeSpecified can tell an explicit
		/// 0 from a missing value.
		/// </summary>
		private int? _versionCode;
		private bool? _needsAuthId;
		private OperatingSystemType? _osType;
		/// <summary>
		/// Holds data for unmapped tags met while deserializing. It stays null until
		/// GetExtensionObject is asked to create it.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		
		/// <summary>
		/// The serializer needs this parameterless constructor to create the instance before it
		/// assigns members.
		/// </summary>
		public Hello() {}
		
		/// <summary>
		/// Tag 1 is what identifies this member on the wire, so renumbering it breaks peers that
		/// still use the old number. TwosComplement writes a plain varint, so a negative value
		/// takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"versionCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int versionCode
		{
			// An unset field and an explicit 0 both read as 0 here, so the getter never reports
			// absence.
			get { return _versionCode ?? default(int); }
			// Any assignment, even 0, marks the member as present, and it will then be written.
			set { _versionCode = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool versionCodeSpecified
		{
			get { return _versionCode != null; }
			set 
			{
				// The setter acts only when the requested state differs from the current one.
				// Example: the field is null and the flag is set true, so the field stores the
				// getter's result, 0, and becomes present with value 0. If the field holds 5 and
				// the flag is set false, it becomes null. Setting true while it already holds 5
				// keeps the 5.
				if (value == (_versionCode == null))
				{
					_versionCode = value ? this.versionCode : (int?)null;
				}
			}
		}
		/// <summary>
		/// The serializer looks this method up by name to decide whether to write tag 1. It mirrors
		/// the Specified flag, so an unset member is left out entirely.
		/// </summary>
		private bool ShouldSerializeversionCode() { return versionCodeSpecified; }
		/// <summary>
		/// Clears through the Specified setter, so afterwards the getter reads 0 and nothing is
		/// written for this tag.
		/// </summary>
		private void ResetversionCode() { versionCodeSpecified = false; }
		
		/// <summary>
		/// Uses the same nullable presence pattern. Unset reads false, which looks the same as an
		/// explicit false unless needsAuthIdSpecified is checked.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"needsAuthId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool needsAuthId
		{
			get { return _needsAuthId ?? default(bool); }
			set { _needsAuthId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool needsAuthIdSpecified
		{
			get { return _needsAuthId != null; }
			set 
			{
				if (value == (_needsAuthId == null))
				{
					_needsAuthId = value ? this.needsAuthId : (bool?)null;
				}
			}
		}
		private bool ShouldSerializeneedsAuthId() { return needsAuthIdSpecified; }
		private void ResetneedsAuthId() { needsAuthIdSpecified = false; }
		
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"osType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public OperatingSystemType osType
		{
			// Unlike the other optional members in this document, the fallback is
			// OperatingSystemType.ANDROID rather than the enum's zero value, so an unset osType
			// reads as ANDROID.
			get { return _osType ?? OperatingSystemType.ANDROID; }
			set { _osType = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool osTypeSpecified
		{
			get { return _osType != null; }
			set 
			{
				if (value == (_osType == null))
				{
					// Turning the flag on while osType is unset stores ANDROID, the getter's
					// fallback, so the member becomes present as ANDROID.
					_osType = value ? this.osType : (OperatingSystemType?)null;
				}
			}
		}
		private bool ShouldSerializeosType() { return osTypeSpecified; }
		private void ResetosType() { osTypeSpecified = false; }
		
		/// <summary>
		/// This is an explicit interface implementation, so the extension store is reachable only
		/// through an IExtensible reference. The shared Extensible helper works on extensionObject
		/// by ref and creates it on demand when createIfMissing is true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HelloReply")]
	public partial class HelloReply : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// All three reply members are optional with separate presence flags, so a reply may carry
		/// any subset of them.
		/// </summary>
		private bool? _isVersionCurrent;
		/// <summary>
		/// String members mark absence with null instead of a nullable wrapper, and the same flag
		/// logic applies.
		/// </summary>
		private string _authId;
		private bool? _showAdditionalContentWindow;
		private global::ProtoBuf.IExtension extensionObject;
		
		public HelloReply() {}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"isVersionCurrent", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isVersionCurrent
		{
			get { return _isVersionCurrent ?? default(bool); }
			set { _isVersionCurrent = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool isVersionCurrentSpecified
		{
			get { return _isVersionCurrent != null; }
			set 
			{
				if (value == (_isVersionCurrent == null))
				{
					_isVersionCurrent = value ? this.isVersionCurrent : (bool?)null;
				}
			}
		}
		private bool ShouldSerializeisVersionCurrent() { return isVersionCurrentSpecified; }
		private void ResetisVersionCurrent() { isVersionCurrentSpecified = false; }
		
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"authId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string authId
		{
			// Absent reads as the empty string, so a sent empty authId and a missing one look the
			// same without authIdSpecified.
			get { return _authId ?? ""; }
			set { _authId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool authIdSpecified
		{
			get { return _authId != null; }
			set 
			{
				if (value == (_authId == null))
				{
					// Enabling the flag on a null authId stores the empty string, which makes an
					// empty value present on the wire.
					_authId = value ? this.authId : (string)null;
				}
			}
		}
		private bool ShouldSerializeauthId() { return authIdSpecified; }
		private void ResetauthId() { authIdSpecified = false; }
		
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"showAdditionalContentWindow", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool showAdditionalContentWindow
		{
			// Unset reads false; use showAdditionalContentWindowSpecified to tell that apart from
			// an explicit false.
			get { return _showAdditionalContentWindow ?? default(bool); }
			set { _showAdditionalContentWindow = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool showAdditionalContentWindowSpecified
		{
			get { return _showAdditionalContentWindow != null; }
			set 
			{
				if (value == (_showAdditionalContentWindow == null))
				{
					_showAdditionalContentWindow = value ? this.showAdditionalContentWindow : (bool?)null;
				}
			}
		}
		private bool ShouldSerializeshowAdditionalContentWindow() { return showAdditionalContentWindowSpecified; }
		private void ResetshowAdditionalContentWindow() { showAdditionalContentWindowSpecified = false; }
		
		/// <summary>
		/// Same lazily created extension store as in Hello. Each message instance owns its own.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginRequest")]
	public partial class LoginRequest : global::ProtoBuf.IExtensible
	{
		
		
		private DeviceInfo _deviceInfo;
		private string _osVersion;
		/// <summary>
		/// Created with the object and never replaced, since the property has no setter. The
		/// deserializer and callers add to this same list, and an empty list means no entries are
		/// sent.
		/// </summary>
		private readonly global::System.Collections.Generic.List<AppLinkData> _appLinkData = new global::System.Collections.Generic.List<AppLinkData>();
		private string _facebookUserId;
		/// <summary>
		/// This is a plain enum field, so osType always holds a value: the enum's zero member on a
		/// fresh instance. There is no presence flag for it.
		/// </summary>
		private OperatingSystemType _osType;
		private string _language;
		private string _authId;
		private string _modelHash;
		private string _fbAccessToken;
		private string _platform;
		private bool? _requestLockits;
		private string _lockitHash;
		private string _defaultLockitHash;
		/// <summary>
		/// abc follows the nullable presence pattern: null means unset, and the getter then yields
		/// 0.
		/// </summary>
		private int? _abc;
		private global::ProtoBuf.IExtension extensionObject;
		
		public LoginRequest() {}
		 
		/// <summary>
		/// Tags in this message start at 6 and skip 8 and 14. Data arriving under unmapped tags
		/// goes to the extension object. If one of those numbers were later mapped to a member of
		/// another type, old payloads would decode into it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"deviceInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public DeviceInfo deviceInfo
		{
			// Returns null if never assigned; there is no empty-object fallback for this required
			// member.
			get { return _deviceInfo; }
			set { _deviceInfo = value; }
		}

		
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"osVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string osVersion
		{
			// Required string with no fallback: reads null until assigned.
			get { return _osVersion; }
			set { _osVersion = value; }
		}
		
		/// <summary>
		/// This repeated field has no IsRequired flag. Zero items simply produce no tag-9 entries,
		/// and received entries are appended to the existing list.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, Name=@"appLinkData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<AppLinkData> appLinkData
		{
			get { return _appLinkData; }
		}
		

		/// <summary>
		/// Optional string using the null-means-absent pattern, with the empty string as the read
		/// fallback.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"facebookUserId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string facebookUserId
		{
			get { return _facebookUserId ?? ""; }
			set { _facebookUserId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool facebookUserIdSpecified
		{
			get { return _facebookUserId != null; }
			set 
			{
				if (value == (_facebookUserId == null))
				{
					_facebookUserId = value ? this.facebookUserId : (string)null;
				}
			}
		}
		private bool ShouldSerializefacebookUserId() { return facebookUserIdSpecified; }
		private void ResetfacebookUserId() { facebookUserIdSpecified = false; }
		
		/// <summary>
		/// Marked required and always has a value, because the enum field cannot be null. A fresh
		/// instance therefore sends the zero-valued member.
		/// </summary>
		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"osType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public OperatingSystemType osType
		{
			get { return _osType; }
			set { _osType = value; }
		}

		/// <summary>
		/// Optional: an unset language reads as the empty string and is not written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"language", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string language
		{
			get { return _language ?? ""; }
			set { _language = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool languageSpecified
		{
			get { return _language != null; }
			set 
			{
				if (value == (_language == null))
				{
					_language = value ? this.language : (string)null;
				}
			}
		}
		private bool ShouldSerializelanguage() { return languageSpecified; }
		private void Resetlanguage() { languageSpecified = false; }
		
		/// <summary>
		/// Required here, unlike the optional authId in HelloReply. This getter returns null when
		/// unassigned instead of an empty string.
		/// </summary>
		[global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"authId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string authId
		{
			get { return _authId; }
			set { _authId = value; }
		}

		
		/// <summary>
		/// Required string with no presence flag and no fallback.
		/// </summary>
		[global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"modelHash", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string modelHash
		{
			get { return _modelHash; }
			set { _modelHash = value; }
		}

		/// <summary>
		/// Optional string: it reads empty when unset and is written only when
		/// fbAccessTokenSpecified is true.
		/// </summary>
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"fbAccessToken", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string fbAccessToken
		{
			get { return _fbAccessToken ?? ""; }
			set { _fbAccessToken = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool fbAccessTokenSpecified
		{
			get { return _fbAccessToken != null; }
			set 
			{
				if (value == (_fbAccessToken == null))
				{
					_fbAccessToken = value ? this.fbAccessToken : (string)null;
				}
			}
		}
		private bool ShouldSerializefbAccessToken() { return fbAccessTokenSpecified; }
		private void ResetfbAccessToken() { fbAccessTokenSpecified = false; }
		
		/// <summary>
		/// Required string; like modelHash, it reads null until assigned.
		/// </summary>
		[global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"platform", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string platform
		{
			get { return _platform; }
			set { _platform = value; }
		}

		/// <summary>
		/// Optional bool. An unset value reads false and is not sent, which differs on the wire
		/// from an explicit false.
		/// </summary>
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"requestLockits", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool requestLockits
		{
			get { return _requestLockits ?? default(bool); }
			set { _requestLockits = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool requestLockitsSpecified
		{
			get { return _requestLockits != null; }
			set 
			{
				if (value == (_requestLockits == null))
				{
					_requestLockits = value ? this.requestLockits : (bool?)null;
				}
			}
		}
		private bool ShouldSerializerequestLockits() { return requestLockitsSpecified; }
		private void ResetrequestLockits() { requestLockitsSpecified = false; }
		
		/// <summary>
		/// lockitHash (tag 19) and defaultLockitHash (tag 20) have independent presence flags, so
		/// either can be sent without the other.
		/// </summary>
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"lockitHash", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string lockitHash
		{
			get { return _lockitHash ?? ""; }
			set { _lockitHash = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool lockitHashSpecified
		{
			get { return _lockitHash != null; }
			set 
			{
				if (value == (_lockitHash == null))
				{
					_lockitHash = value ? this.lockitHash : (string)null;
				}
			}
		}
		private bool ShouldSerializelockitHash() { return lockitHashSpecified; }
		private void ResetlockitHash() { lockitHashSpecified = false; }
		
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"defaultLockitHash", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string defaultLockitHash
		{
			get { return _defaultLockitHash ?? ""; }
			set { _defaultLockitHash = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool defaultLockitHashSpecified
		{
			get { return _defaultLockitHash != null; }
			set 
			{
				if (value == (_defaultLockitHash == null))
				{
					_defaultLockitHash = value ? this.defaultLockitHash : (string)null;
				}
			}
		}
		private bool ShouldSerializedefaultLockitHash() { return defaultLockitHashSpecified; }
		private void ResetdefaultLockitHash() { defaultLockitHashSpecified = false; }
		
		/// <summary>
		/// Optional int with TwosComplement encoding, so negative values take ten bytes on the
		/// wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"abc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int abc
		{
			get { return _abc ?? default(int); }
			set { _abc = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool abcSpecified
		{
			get { return _abc != null; }
			set 
			{
				if (value == (_abc == null))
				{
					// Enabling abcSpecified while unset stores 0; disabling it drops any stored
					// number.
					_abc = value ? this.abc : (int?)null;
				}
			}
		}
		private bool ShouldSerializeabc() { return abcSpecified; }
		private void Resetabc() { abcSpecified = false; }

		/// <summary>
		/// Extension store for tags this class does not map, such as 8 or 14.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginReply")]
	public partial class LoginReply : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The required members playerId, registration, modelMD5 and playerNumber use plain fields.
		/// The bool and int always have a value, while the strings may be null.
		/// </summary>
		private string _playerId;
		private bool _registration;
		/// <summary>
		/// absinthePatches, lockits and basicInApps are get-only lists created here. They are never
		/// null, and to empty one it must be cleared rather than replaced.
		/// </summary>
		private readonly global::System.Collections.Generic.List<string> _absinthePatches = new global::System.Collections.Generic.List<string>();
		private string _modelMD5;
		private readonly global::System.Collections.Generic.List<Lockit> _lockits = new global::System.Collections.Generic.List<Lockit>();
		private int _playerNumber;
		/// <summary>
		/// rodo is a reference-typed optional member: null is its absent state, with no separate
		/// flag.
		/// </summary>
		private NeedRodoClaimMessage _rodo;
		private bool? _isHttpLockitSupported;
		private bool? _isClientLockitSupported;
		private string _lockitHash;
		private string _supportedLanguage;
		private readonly global::System.Collections.Generic.List<string> _basicInApps = new global::System.Collections.Generic.List<string>();
		private global::ProtoBuf.IExtension extensionObject;
		
		public LoginReply() {}
		
		/// <summary>
		/// Tags run 1, 2, then 4, so tag 3 is unmapped and any data under it lands in the extension
		/// object.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string playerId
		{
			get { return _playerId; }
			set { _playerId = value; }
		}
		
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"registration", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool registration
		{
			// Required bool: it always has a value and is written as false on a fresh instance.
			get { return _registration; }
			set { _registration = value; }
		}
		
		[global::ProtoBuf.ProtoMember(4, Name=@"absinthePatches", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> absinthePatches
		{
			get { return _absinthePatches; }
		}
		

		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"modelMD5", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string modelMD5
		{
			get { return _modelMD5; }
			set { _modelMD5 = value; }
		}
		
		/// <summary>
		/// Repeated nested messages under tag 6; each received item is appended to this same list.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, Name=@"lockits", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Lockit> lockits
		{
			get { return _lockits; }
		}
		
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"playerNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int playerNumber
		{
			// Required int with no presence flag: it is sent as 0 when never assigned, and a
			// negative value takes ten bytes.
			get { return _playerNumber; }
			set { _playerNumber = value; }
		}
		
		/// <summary>
		/// DefaultValue(null) marks null as the value not worth writing, so an unassigned rodo is
		/// left out rather than sent empty.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"rodo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public NeedRodoClaimMessage rodo
		{
			get { return _rodo; }
			set { _rodo = value; }
		}
		
		/// <summary>
		/// isHttpLockitSupported and isClientLockitSupported are independent optional bools that
		/// read false when unset.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"isHttpLockitSupported", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isHttpLockitSupported
		{
			get { return _isHttpLockitSupported ?? default(bool); }
			set { _isHttpLockitSupported = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool isHttpLockitSupportedSpecified
		{
			get { return _isHttpLockitSupported != null; }
			set 
			{
				if (value == (_isHttpLockitSupported == null))
				{
					_isHttpLockitSupported = value ? this.isHttpLockitSupported : (bool?)null;
				}
			}
		}
		private bool ShouldSerializeisHttpLockitSupported() { return isHttpLockitSupportedSpecified; }
		private void ResetisHttpLockitSupported() { isHttpLockitSupportedSpecified = false; }
		
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"isClientLockitSupported", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isClientLockitSupported
		{
			get { return _isClientLockitSupported ?? default(bool); }
			set { _isClientLockitSupported = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool isClientLockitSupportedSpecified
		{
			get { return _isClientLockitSupported != null; }
			set 
			{
				if (value == (_isClientLockitSupported == null))
				{
					_isClientLockitSupported = value ? this.isClientLockitSupported : (bool?)null;
				}
			}
		}
		private bool ShouldSerializeisClientLockitSupported() { return isClientLockitSupportedSpecified; }
		private void ResetisClientLockitSupported() { isClientLockitSupportedSpecified = false; }
		
		/// <summary>
		/// A separate member from the lockitHash in LoginRequest despite the same name; here it is
		/// tag 11.
		/// </summary>
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"lockitHash", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string lockitHash
		{
			get { return _lockitHash ?? ""; }
			set { _lockitHash = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool lockitHashSpecified
		{
			get { return _lockitHash != null; }
			set 
			{
				if (value == (_lockitHash == null))
				{
					_lockitHash = value ? this.lockitHash : (string)null;
				}
			}
		}
		private bool ShouldSerializelockitHash() { return lockitHashSpecified; }
		private void ResetlockitHash() { lockitHashSpecified = false; }
		
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"supportedLanguage", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string supportedLanguage
		{
			// Unset reads as the empty string; check supportedLanguageSpecified to know whether
			// the reply carried it.
			get { return _supportedLanguage ?? ""; }
			set { _supportedLanguage = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool supportedLanguageSpecified
		{
			get { return _supportedLanguage != null; }
			set 
			{
				if (value == (_supportedLanguage == null))
				{
					_supportedLanguage = value ? this.supportedLanguage : (string)null;
				}
			}
		}
		private bool ShouldSerializesupportedLanguage() { return supportedLanguageSpecified; }
		private void ResetsupportedLanguage() { supportedLanguageSpecified = false; }
		
		/// <summary>
		/// Repeated strings under tag 13. An empty list writes nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(13, Name=@"basicInApps", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> basicInApps
		{
			get { return _basicInApps; }
		}

		/// <summary>
		/// Declared next to its property rather than with the other fields. The position has no
		/// effect on the wire, where tag 14 identifies the member.
		/// </summary>
		private int? _additionalContentSize;
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"additionalContentSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int additionalContentSize
		{
			get { return _additionalContentSize ?? default(int); }
			set { _additionalContentSize = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool additionalContentSizeSpecified
		{
			get { return _additionalContentSize != null; }
			// Compact form of the same rule: the field changes only when the flag flips, and
			// enabling it while unset stores 0.
			set { if (value == (_additionalContentSize == null)) _additionalContentSize = value ? this.additionalContentSize : (int?)null; }
		}

		/// <summary>
		/// Keeps data for unmapped tags, including 3, so it is not lost on decode.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MyProfileRequest")]
	public partial class MyProfileRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// This message has no fields of its own. It serializes to an empty body unless extension
		/// data has been attached.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		
		public MyProfileRequest() {}
		
		/// <summary>
		/// The only member that touches state. It creates the extension store on demand, as in the
		/// other messages.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GameObject")]
	public partial class GameObject : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// name is required and has no fallback, so it reads null until assigned. level and amount
		/// are optional unsigned values whose presence is tracked through null.
		/// </summary>
		private string _name;
		private uint? _level;
		private uint? _amount;
		private global::ProtoBuf.IExtension extensionObject;
		
		public GameObject() {}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		
		/// <summary>
		/// A uint with TwosComplement encoding is a plain varint. An unset level reads 0 and is not
		/// written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint level
		{
			get { return _level ?? default(uint); }
			set { _level = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool levelSpecified
		{
			get { return _level != null; }
			set 
			{
				if (value == (_level == null))
				{
					// Enabling levelSpecified on an unset level stores 0; disabling it drops any
					// stored level.
					_level = value ? this.level : (uint?)null;
				}
			}
		}
		private bool ShouldSerializelevel() { return levelSpecified; }
		private void Resetlevel() { levelSpecified = false; }
		
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint amount
		{
			// Same presence pattern as level: unset reads 0, and only amountSpecified shows
			// whether a 0 was actually sent.
			get { return _amount ?? default(uint); }
			set { _amount = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool amountSpecified
		{
			get { return _amount != null; }
			set 
			{
				if (value == (_amount == null))
				{
					_amount = value ? this.amount : (uint?)null;
				}
			}
		}
		private bool ShouldSerializeamount() { return amountSpecified; }
		private void Resetamount() { amountSpecified = false; }
		
		/// <summary>
		/// Lazily created extension store, separate for each GameObject instance.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MapField")]
	public partial class MapField : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Both members are required and stored without nullable wrappers. value is always sent, as
		/// 0 when never set, and key reads null until assigned.
		/// </summary>
		private string _key;
		private uint _value;
		private global::ProtoBuf.IExtension extensionObject;
		
		public MapField() {}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string key
		{
			get { return _key; }
			set { _key = value; }
		}
		
		/// <summary>
		/// The property is named value, but inside its setter the identifier value refers to C#'s
		/// implicit setter parameter, so _value = value stores the incoming argument rather than
		/// reading the property.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint value
		{
			get { return _value; }
			set { _value = value; }
		}
		/// <summary>
		/// Unmapped tags on a key/value entry are kept here instead of being dropped.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Equipment")]
	public partial class Equipment : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// extendedGearId and ending are optional strings that read empty when unset. buffs is a
		/// repeated list that is never null.
		/// </summary>
		private string _extendedGearId;
		private string _ending;
		private readonly global::System.Collections.Generic.List<string> _buffs = new global::System.Collections.Generic.List<string>();
		private global::ProtoBuf.IExtension extensionObject;
		
		public Equipment() {}
		 
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"extendedGearId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string extendedGearId
		{
			// Absent reads as the empty string; extendedGearIdSpecified is the only way to tell it
			// from a sent empty string.
			get { return _extendedGearId ?? ""; }
			set { _extendedGearId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool extendedGearIdSpecified
		{
			get { return _extendedGearId != null; }
			set 
			{
				if (value == (_extendedGearId == null))
				{
					// Enabling the flag on a null field stores the empty string, making it present
					// as an empty string.
					_extendedGearId = value ? this.extendedGearId : (string)null;
				}
			}
		}
		private bool ShouldSerializeextendedGearId() { return extendedGearIdSpecified; }
		private void ResetextendedGearId() { extendedGearIdSpecified = false; }
		
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ending", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string ending
		{
			// Same null-means-absent rule as extendedGearId; ending is written only when
			// endingSpecified is true.
			get { return _ending ?? ""; }
			set { _ending = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool endingSpecified
		{
			get { return _ending != null; }
			set 
			{
				if (value == (_ending == null))
				{
					_ending = value ? this.ending : (string)null;
				}
			}
		}
		private bool ShouldSerializeending() { return endingSpecified; }
		private void Resetending() { endingSpecified = false; }
		
		/// <summary>
		/// Repeated strings under tag 3. Received entries are appended to the existing list, and an
		/// empty list writes nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"buffs", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> buffs
		{
			get { return _buffs; }
		}

		/// <summary>
		/// Creates the extension store on demand, as in every other message in this namespace.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}

/*
 * Declares protobuf-net request contracts for a combined login and for attach requests carrying a
 * device cinta token, a facebookId, a gcid or a googlePlayUserId. Each contract stores its values
 * in private fields behind plain properties. ReqAllInOneLogin makes every field optional,
 * including its LoginBy value. Each attach request has one required identifier at tag 1 followed
 * by optional device and profile strings. Optional strings start at "" and are omitted when they
 * equal it, so the receiver sees "" for anything not filled in. Unknown tags are held in each
 * instance's extensionObject.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::ProtoBuf;

namespace com.torvinex.panda.proto
{
    [global::System.Serializable, pb::ProtoContract(Name=@"ReqAllInOneLogin")]
    public partial class ReqAllInOneLogin : pb::IExtensible {
      /// <summary>
      /// No member here is required, so an instance left at its defaults is a valid message that
      /// serializes to no bytes.
      /// </summary>
      public ReqAllInOneLogin() {}
  
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      #region Public Properties
      /// <summary>
      /// Starts at LoginBy.UNKNOWN, which is also its DefaultValue. A request that never sets it
      /// arrives with UNKNOWN, the same as one that sets it explicitly.
      /// </summary>
      private LoginBy _loginBy = LoginBy.UNKNOWN;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"loginBy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(LoginBy.UNKNOWN)]
      public LoginBy loginBy
      {
        get { return _loginBy; }
        set { _loginBy = value; }
      }
      private string _deviceId = "";
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"deviceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string deviceId
      {
        get { return _deviceId; }
        set { _deviceId = value; }
      }
      /// <summary>
      /// Optional string at tag 3, kept exactly as given; this class neither checks nor transforms
      /// it.
      /// </summary>
      private string _cinta = "";
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cinta", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string cinta
      {
        get { return _cinta; }
        set { _cinta = value; }
      }
      private string _gameCenterId = "";
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"gameCenterId", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string gameCenterId
      {
        get { return _gameCenterId; }
        set { _gameCenterId = value; }
      }
      private string _googlePlayId = "";
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"googlePlayId", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string googlePlayId
      {
        get { return _googlePlayId; }
        set { _googlePlayId = value; }
      }
      private string _deviceModel = "";
      /// <summary>
      /// Tags jump from 5 to 10, and tags 6 to 9 are not declared, so incoming fields with those
      /// tags go to extensionObject. Keys for tags 10 to 13 still fit in one byte: for example, (13
      /// &lt;&lt; 3) | 2 = 106.
      /// </summary>
      [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"deviceModel", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string deviceModel
      {
        get { return _deviceModel; }
        set { _deviceModel = value; }
      }
      private string _deviceName = "";
      [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"deviceName", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string deviceName
      {
        get { return _deviceName; }
        set { _deviceName = value; }
      }
      private string _os = "";
      [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"os", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string os
      {
        get { return _os; }
        set { _os = value; }
      }
      private string _name = "";
      [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string name
      {
        get { return _name; }
        set { _name = value; }
      }
      #endregion
      #region ProtoBuf.IExtensible
      private ProtoBuf.IExtension extensionObject;
      #endregion
    }
  
    [global::System.Serializable, pb::ProtoContract(Name=@"ReqAttachDeviceCintaToken")]
    public partial class ReqAttachDeviceCintaToken : pb::IExtensible {
      /// <summary>
      /// Only required member of this request. It is null on a new instance until assigned.
      /// </summary>
      private string _deviceCintaToken;
      public ReqAttachDeviceCintaToken() {}
  
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      #region Public Properties
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"deviceCintaToken", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string deviceCintaToken
      {
        get { return _deviceCintaToken; }
        set { _deviceCintaToken = value; }
      }
  
      private string _deviceModel = "";
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"deviceModel", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string deviceModel
      {
        get { return _deviceModel; }
        set { _deviceModel = value; }
      }
      private string _deviceName = "";
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"deviceName", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string deviceName
      {
        get { return _deviceName; }
        set { _deviceName = value; }
      }
      private string _os = "";
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"os", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string os
      {
        get { return _os; }
        set { _os = value; }
      }
      /// <summary>
      /// In this contract gcid is optional at tag 5, while ReqAttachGameCenter makes gcid required
      /// at tag 1. The same name maps to different tags in different contracts, so bytes from one
      /// contract do not read correctly as the other.
      /// </summary>
      private string _gcid = "";
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"gcid", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string gcid
      {
        get { return _gcid; }
        set { _gcid = value; }
      }
      /// <summary>
      /// deviceToken sits at tag 6 here, at tag 5 in ReqAttachGameCenter and at tag 3 in
      /// ReqAttachGooglePlay. Tag numbers are local to each contract and must not be copied across
      /// them.
      /// </summary>
      private string _deviceToken = "";
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"deviceToken", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string deviceToken
      {
        get { return _deviceToken; }
        set { _deviceToken = value; }
      }
      private string _googlePlayId = "";
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"googlePlayId", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string googlePlayId
      {
        get { return _googlePlayId; }
        set { _googlePlayId = value; }
      }
      #endregion
      #region ProtoBuf.IExtensible
      private ProtoBuf.IExtension extensionObject;
      #endregion
    }
  
    [global::System.Serializable, pb::ProtoContract(Name=@"ReqAttachFacebook")]
    public partial class ReqAttachFacebook : pb::IExtensible {
      /// <summary>
      /// Required identifier at tag 1. accessToken, email and fullname below are optional and
      /// default to "".
      /// </summary>
      private string _facebookId;
      public ReqAttachFacebook() {}
  
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      #region Public Properties
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"facebookId", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string facebookId
      {
        get { return _facebookId; }
        set { _facebookId = value; }
      }
  
      /// <summary>
      /// Left off the wire when it equals "", so an unset token and an empty one arrive the same
      /// way.
      /// </summary>
      private string _accessToken = "";
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"accessToken", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string accessToken
      {
        get { return _accessToken; }
        set { _accessToken = value; }
      }
      private string _email = "";
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"email", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string email
      {
        get { return _email; }
        set { _email = value; }
      }
      private string _fullname = "";
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"fullname", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string fullname
      {
        get { return _fullname; }
        set { _fullname = value; }
      }
      #endregion
      #region ProtoBuf.IExtensible
      private ProtoBuf.IExtension extensionObject;
      #endregion
    }
  
    [global::System.Serializable, pb::ProtoContract(Name=@"ReqAttachGameCenter")]
    public partial class ReqAttachGameCenter : pb::IExtensible {
      /// <summary>
      /// Required at tag 1 and null until set. Tags 2 and 3 are not declared in this contract, so
      /// fields with those tags go to extensionObject.
      /// </summary>
      private string _gcid;
      public ReqAttachGameCenter() {}
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      #region Public Properties
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"gcid", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string gcid
      {
        get { return _gcid; }
        set { _gcid = value; }
      }
      /// <summary>
      /// Tag 4 here, while fullname is tag 2 in ReqAttachGooglePlay; each contract numbers its own
      /// fields.
      /// </summary>
      private string _fullname = "";
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"fullname", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string fullname
      {
        get { return _fullname; }
        set { _fullname = value; }
      }
      private string _deviceToken = "";
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"deviceToken", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string deviceToken
      {
        get { return _deviceToken; }
        set { _deviceToken = value; }
      }
      /// <summary>
      /// Optional string at tag 6, omitted when it equals "". The same name sits at tag 4 in
      /// ReqAttachGooglePlay.
      /// </summary>
      private string _deviceCinta = "";
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"deviceCinta", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string deviceCinta
      {
        get { return _deviceCinta; }
        set { _deviceCinta = value; }
      }
      #endregion
      #region ProtoBuf.IExtensible
      private ProtoBuf.IExtension extensionObject;
      #endregion
    }
  
    [global::System.Serializable, pb::ProtoContract(Name=@"ReqAttachGooglePlay")]
    public partial class ReqAttachGooglePlay : pb::IExtensible {
      /// <summary>
      /// Required at tag 1 and null until set. Unlike ReqAttachGameCenter, the optional members
      /// that follow use tags 2 to 4 with no gap.
      /// </summary>
      private string _googlePlayUserId;
      public ReqAttachGooglePlay() {}
  
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      #region Public Properties
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"googlePlayUserId", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string googlePlayUserId
      {
        get { return _googlePlayUserId; }
        set { _googlePlayUserId = value; }
      }
  
      private string _fullname = "";
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fullname", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string fullname
      {
        get { return _fullname; }
        set { _fullname = value; }
      }
      private string _deviceToken = "";
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"deviceToken", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string deviceToken
      {
        get { return _deviceToken; }
        set { _deviceToken = value; }
      }
      private string _deviceCinta = "";
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"deviceCinta", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string deviceCinta
      {
        get { return _deviceCinta; }
        set { _deviceCinta = value; }
      }
      #endregion
      #region ProtoBuf.IExtensible
      /// <summary>
      /// Per-instance store for unrecognised fields, created on demand through GetExtensionObject.
      /// </summary>
      private ProtoBuf.IExtension extensionObject;
      #endregion
    }
}

#endregion
#pragma warning restore 1591, 0612

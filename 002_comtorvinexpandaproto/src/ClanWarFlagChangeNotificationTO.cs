/*
 * Tells of a change to a clan's war flag as a protobuf-net message with two required fields: the
 * clan id and the new flag setting.
 */
using System;
using ProtoBuf;

namespace com.torvinex.panda.proto
{
  [Serializable, ProtoContract(Name="ClanWarFlagChangeNotificationTO")]
  public class ClanWarFlagChangeNotificationTO : IExtensible
  {
    private string _clanId;
    [ProtoMember(1, IsRequired = true, Name="clanId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string clanId
    {
      get { return _clanId; }
      set { _clanId = value; }
    }

    /// <summary>
    /// Embedded as a length-prefixed nested message under tag 2, with its own contract deciding its
    /// contents.
    /// </summary>
    private ClanFlagSettingTO _flagSetting;
    [ProtoMember(2, IsRequired = true, Name="flagSetting", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ClanFlagSettingTO flagSetting
    {
      get { return _flagSetting; }
      set { _flagSetting = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}

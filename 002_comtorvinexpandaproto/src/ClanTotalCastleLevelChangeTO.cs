/*
 * Carries one required castle level as a protobuf-net message; its only declared member uses tag
 * 2, and data under any other tag goes to the extension object.
 */
using System;
using ProtoBuf;

namespace com.torvinex.panda.proto
{
  [Serializable, ProtoContract(Name="ClanTotalCastleLevelChangeTO")]
  public class ClanTotalCastleLevelChangeTO : IExtensible
  {
    private int _castleLevel;
    [ProtoMember(2, IsRequired = true, Name="castleLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int castleLevel
    {
      get { return _castleLevel; }
      set { _castleLevel = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}

/*
 * Announces a declared clan war as a protobuf-net message: required initiator id, name and
 * declared time, and an optional declare type.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace com.torvinex.panda.proto
{
  [Serializable, ProtoContract(Name="ClanWarDeclaredTO")]
  public class ClanWarDeclaredTO : IExtensible
  {
    private string _initiatorClide;
    [ProtoMember(1, IsRequired = true, Name="initiatorClide", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string initiatorClide
    {
      get { return _initiatorClide; }
      set { _initiatorClide = value; }
    }

    private string _initiatorName;
    [ProtoMember(2, IsRequired = true, Name="initiatorName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string initiatorName
    {
      get { return _initiatorName; }
      set { _initiatorName = value; }
    }

    /// <summary>
    /// Required 64-bit varint, written even when 0.
    /// </summary>
    private long _declaredTime;
    [ProtoMember(3, IsRequired = true, Name="declaredTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long declaredTime
    {
      get { return _declaredTime; }
      set { _declaredTime = value; }
    }

    /// <summary>
    /// The enum is written as a varint of its underlying value; UnknownDeclareType is both the
    /// initializer and the DefaultValue, so it is not written and is what a reader gets when tag 4
    /// is missing.
    /// </summary>
    private DeclareTypeTO _declareType = DeclareTypeTO.UnknownDeclareType;
    [DefaultValue(DeclareTypeTO.UnknownDeclareType)]
    [ProtoMember(4, IsRequired = false, Name="declareType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public DeclareTypeTO declareType
    {
      get { return _declareType; }
      set { _declareType = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}

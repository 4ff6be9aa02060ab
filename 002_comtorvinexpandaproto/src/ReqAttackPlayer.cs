/*
 * Carries two required strings, clide and sequenceTime, plus a repeated list of TroopTO entries as
 * fields 1 to 3 of a protobuf-net message. Wire fields the class does not declare are kept in the
 * extension object, so they survive a read and re-write.
 */
using System.Collections.Generic;
using ProtoBuf;
using System;
namespace com.torvinex.panda.proto
{

  [ProtoContract(Name = @"ReqAttackPlayer")]
  [global::System.Serializable]
  public class ReqAttackPlayer : IExtensible
  {
    private string _clide;
    private string _sequenceTime;
    /// <summary>
    /// The list has no setter, so deserialization appends to this instance. An empty list writes
    /// nothing, and each element is written under its own field-3 tag.
    /// </summary>
    private readonly List<TroopTO> _troops = new List<TroopTO>();

    private IExtension extensionObject;

    public ReqAttackPlayer() { }
    
    [ProtoMember(1, IsRequired = true, Name=@"clide", DataFormat = DataFormat.Default)]
    public string clide
    {
      get { return _clide; }
      set { _clide = value; }
    }
    [ProtoMember(2, IsRequired = true, Name=@"sequenceTime", DataFormat = DataFormat.Default)]
    public string sequenceTime
    {
      get { return _sequenceTime; }
      set { _sequenceTime = value; }
    }
    [ProtoMember(3, Name=@"troops", DataFormat = DataFormat.Default)]
    public List<TroopTO> troops
    {
      get { return _troops; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
  }
}

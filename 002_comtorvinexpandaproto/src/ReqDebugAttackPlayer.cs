/*
 * Pairs a required clide string with a repeated list of TroopTO entries as fields 1 and 2. This is
 * the layout of ReqAttackPlayer without the sequenceTime field.
 */
using System.Collections.Generic;
using ProtoBuf;
using System;
namespace com.torvinex.panda.proto
{

  [ProtoContract(Name = @"ReqDebugAttackPlayer")]
  [global::System.Serializable]
  public class ReqDebugAttackPlayer : IExtensible
  {
    private string _clide;
    /// <summary>
    /// The list is read-only and pre-allocated, so deserialization adds incoming troops to this
    /// existing list instead of assigning a new one.
    /// </summary>
    private readonly List<TroopTO> _troops = new List<TroopTO>();

    private IExtension extensionObject;

    public ReqDebugAttackPlayer() { }
    
    [ProtoMember(1, IsRequired = true, Name=@"clide", DataFormat = DataFormat.Default)]
    public string clide
    {
      get { return _clide; }
      set { _clide = value; }
    }
    [ProtoMember(2, Name=@"troops", DataFormat = DataFormat.Default)]
    public List<TroopTO> troops
    {
      get { return _troops; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
  }
}

/*
 * Pairs a skill point value with a required skill XP amount. Both are required ints in a
 * protobuf-net message and are written even when they are 0.
 */
using System;
using ProtoBuf;
namespace com.torvinex.panda.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkillPointCost")]
  public partial class SkillPointCost : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// This class checks no relation between the two values. Each is encoded on its own as a
    /// varint.
    /// </summary>
    private int _skillPoint;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"skillPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skillPoint
    {
      get { return _skillPoint; }
      set { _skillPoint = value; }
    }
    /// <summary>
    /// Required int under field 2. The class has no initializer for it, so a new instance holds 0
    /// until it is set.
    /// </summary>
    private int _skillXpRequired;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"skillXpRequired", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skillXpRequired
    {
      get { return _skillXpRequired; }
      set { _skillXpRequired = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}

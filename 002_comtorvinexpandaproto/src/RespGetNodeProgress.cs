/*
 * Protobuf message returning node progress entries in repeated field 1. The readonly list starts
 * empty, gains one item per entry read and is never replaced.
 */
namespace com.torvinex.panda.proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RespGetNodeProgress")]
  public class RespGetNodeProgress : IExtensible
  {
    private IExtension extensionObject;
    private readonly List<NodeProgressTO> _nodeProgress = new List<NodeProgressTO>();
    [global::ProtoBuf.ProtoMember(1, Name=@"nodeProgress", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<NodeProgressTO> nodeProgress
    {
      get { return _nodeProgress; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}

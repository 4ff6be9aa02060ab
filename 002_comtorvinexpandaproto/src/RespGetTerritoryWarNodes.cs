/*
 * Protobuf message listing territory nodes.
 */
namespace com.torvinex.panda.proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RespGetTerritoryWarNodes")]
  public class RespGetTerritoryWarNodes : IExtensible
  {
    private IExtension extensionObject;
    private readonly List<TerritoryNodeTO> _nodes = new List<TerritoryNodeTO>();
    /// <summary>
    /// Uses field number 2, so a sender must write the nodes under tag 2. Anything sent under tag 1
    /// ends up in the extension object, not in this list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"nodes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<TerritoryNodeTO> nodes
    {
      get { return _nodes; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}

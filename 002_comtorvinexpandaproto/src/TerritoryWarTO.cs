/*
 * Protobuf-net message for a territory war's node state: the template id plus one TerritoryNodeTO
 * per node.
 */
namespace com.torvinex.panda.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TerritoryWarTO")]
  public class TerritoryWarTO : global::ProtoBuf.IExtensible
  {

    /// <summary>
    /// No initializer, so the id stays null on a fresh instance until it is set; because it is
    /// required, it is written even when empty.
    /// </summary>
    private string _territoryWarTemplateId;
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Readonly list filled in place on read; node order follows the writer.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TerritoryNodeTO> _nodes = new global::System.Collections.Generic.List<TerritoryNodeTO>();

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"territoryWarTemplateId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string territoryWarTemplateId
    {
      get { return _territoryWarTemplateId; }
      set { _territoryWarTemplateId = value; }
    }

    [global::ProtoBuf.ProtoMember(2, Name=@"nodes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TerritoryNodeTO> nodes
    {
      get { return _nodes; }
    }
  }
  
}

/*
 * Protobuf-net message wrapping a single repeated field of BuildingTrapRemainingTO entries.
 */
namespace com.torvinex.panda.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrapRemainingListTO")]
  public class TrapRemainingListTO : global::ProtoBuf.IExtensible
  {

    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The list is created once and never replaced, so the property never returns null;
    /// deserializing into a reused instance adds to the entries it already holds.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BuildingTrapRemainingTO> _trapsRemaining = new global::System.Collections.Generic.List<BuildingTrapRemainingTO>();

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    [global::ProtoBuf.ProtoMember(1, Name=@"trapsRemaining", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BuildingTrapRemainingTO> trapsRemaining
    {
      get { return _trapsRemaining; }
    }
  }
  
}

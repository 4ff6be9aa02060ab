/*
 * Protobuf-net message holding each clan's territory points plus a separate maxTerritoryPoints
 * value; TerritoryWarFinishedNotificationTO nests it under tag 5.
 */
namespace com.torvinex.panda.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TerritoryWarFinishedResultsTO")]
  public class TerritoryWarFinishedResultsTO : global::ProtoBuf.IExtensible
  {

    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Entries keep the order they were written in; nothing here sorts them by points or removes
    /// duplicate clan ids.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TerritoryWarFinishedClanResultTO> _clanResults = new global::System.Collections.Generic.List<TerritoryWarFinishedClanResultTO>();
    /// <summary>
    /// Not derived from clanResults: it is its own wire field, so the sender must set it. Left at 0
    /// it is omitted and reads back as 0.
    /// </summary>
    private int _maxTerritoryPoints = default(int);

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoMember(1, Name=@"clanResults", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TerritoryWarFinishedClanResultTO> clanResults
    {
      get { return _clanResults; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"maxTerritoryPoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int maxTerritoryPoints
    {
      get { return _maxTerritoryPoints; }
      set { _maxTerritoryPoints = value; }
    }

  }
  
}

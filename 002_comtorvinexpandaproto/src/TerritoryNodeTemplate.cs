/*
 * Protobuf-net contract for the static definition of one territory node: its map, position, point
 * threshold, neighbour and reward ids, owner, name, point worth and perks. Only id is required and
 * always written. Every other scalar has a DefaultValue equal to its field initializer, so a value
 * left at its default is omitted on write and restored from the initializer on read. Repeated
 * fields are readonly lists that the serializer fills in place.
 */
namespace com.torvinex.panda.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TerritoryNodeTemplate")]
  public class TerritoryNodeTemplate : global::ProtoBuf.IExtensible
  {

    private string _id;
    private global::ProtoBuf.IExtension extensionObject;
    private string _territoryMapId = "";
    /// <summary>
    /// Floats under tag 3 in FixedSize format, four bytes each; nothing here fixes how many
    /// coordinates there are, so the count is whatever the writer sent.
    /// </summary>
    private readonly global::System.Collections.Generic.List<float> _position = new global::System.Collections.Generic.List<float>();
    private int _pointsRequired = default(int);
    /// <summary>
    /// Neighbour node ids are held as plain strings; nothing in this contract checks that they name
    /// existing nodes or that the links run both ways.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _neighbours = new global::System.Collections.Generic.List<string>();
    private readonly global::System.Collections.Generic.List<string> _rewardIds = new global::System.Collections.Generic.List<string>();
    private int _ownerClan = default(int);
    private string _name = "";
    /// <summary>
    /// The initializer 1 matches DefaultValue(1) on territoryPoints: a node worth 1 point is not
    /// written, and a reader that finds no tag 9 gets 1 back. If only one of the two is changed,
    /// say the initializer to 0, a stored 1 would be omitted on write and read back as 0.
    /// </summary>
    private int _territoryPoints = 1;
    private readonly global::System.Collections.Generic.List<string> _perks = new global::System.Collections.Generic.List<string>();

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"territoryMapId", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string territoryMapId
    {
      get { return _territoryMapId; }
      set { _territoryMapId = value; }
    }

    [global::ProtoBuf.ProtoMember(3, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public global::System.Collections.Generic.List<float> position
    {
      get { return _position; }
    }

    /// <summary>
    /// TwosComplement encodes a plain varint, so a negative value costs ten bytes; zero equals the
    /// declared default and is omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"pointsRequired", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int pointsRequired
    {
      get { return _pointsRequired; }
      set { _pointsRequired = value; }
    }

    [global::ProtoBuf.ProtoMember(5, Name=@"neighbours", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> neighbours
    {
      get { return _neighbours; }
    }

    [global::ProtoBuf.ProtoMember(6, Name=@"rewardIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> rewardIds
    {
      get { return _rewardIds; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"ownerClan", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int ownerClan
    {
      get { return _ownerClan; }
      set { _ownerClan = value; }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }

    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"territoryPoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(1)]
    public int territoryPoints
    {
      get { return _territoryPoints; }
      set { _territoryPoints = value; }
    }

    [global::ProtoBuf.ProtoMember(10, Name=@"perks", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> perks
    {
      get { return _perks; }
    }

  }
  
}

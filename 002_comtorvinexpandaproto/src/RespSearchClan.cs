/*
 * Protobuf message returning a repeated list of clan entries plus an optional flag.
 */
namespace com.torvinex.panda.proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RespSearchClan")]
  public class RespSearchClan : IExtensible
  {
    private IExtension extensionObject;
    private readonly List<ClanTO> _clans = new List<ClanTO>();
    [global::ProtoBuf.ProtoMember(1, Name=@"clans", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<ClanTO> clans
    {
      get { return _clans; }
    }

    /// <summary>
    /// Only a true value goes on the wire, and a missing field 2 reads as false. The flag can
    /// therefore be left out without changing how the list in field 1 is read.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(bool))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"unavailable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool unavailable
    {
      get { return _unavailable; }
      set { _unavailable = value; }
    }
    private bool _unavailable = default(bool);

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}

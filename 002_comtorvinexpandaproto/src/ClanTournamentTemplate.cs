/*
 * Defines one clan tournament as a protobuf-net message. A required id and required start and end
 * times are sent as 64-bit varints. Optional strings carry the tracked id, the name and
 * description keys, a side image and the tournament type. Each optional string defaults to "" and
 * is omitted from output when empty.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace com.torvinex.panda.proto
{
  [Serializable, ProtoContract(Name="ClanTournamentTemplate")]
  public class ClanTournamentTemplate : IExtensible
  {
    private string _id;
    [ProtoMember(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }

    private long _startTime;
    /// <summary>
    /// Required, so it is written even when 0; as a varint, a value such as 1,000,000 takes three
    /// bytes, since it is below 2^21.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name="startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long startTime
    {
      get { return _startTime; }
      set { _startTime = value; }
    }

    /// <summary>
    /// Stored on its own; this class sets no relation between startTime and endTime.
    /// </summary>
    private long _endTime;
    [ProtoMember(3, IsRequired = true, Name="endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long endTime
    {
      get { return _endTime; }
      set { _endTime = value; }
    }

    private string _trackedAveId = "";
    [DefaultValue("")]
    [ProtoMember(4, IsRequired = false, Name="trackedAveId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string trackedAveId
    {
      get { return _trackedAveId; }
      set { _trackedAveId = value; }
    }

    private string _nameKey = "";
    [DefaultValue("")]
    [ProtoMember(5, IsRequired = false, Name="nameKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string nameKey
    {
      get { return _nameKey; }
      set { _nameKey = value; }
    }

    private string _descKey = "";
    [DefaultValue("")]
    [ProtoMember(6, IsRequired = false, Name="descKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string descKey
    {
      get { return _descKey; }
      set { _descKey = value; }
    }

    private string _sideImage = "";
    [DefaultValue("")]
    [ProtoMember(7, IsRequired = false, Name="sideImage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string sideImage
    {
      get { return _sideImage; }
      set { _sideImage = value; }
    }

    /// <summary>
    /// Held as free text rather than an enum, so any type value passes through serialization as
    /// written.
    /// </summary>
    private string _tournamentType = "";
    [DefaultValue("")]
    [ProtoMember(8, IsRequired = false, Name="tournamentType", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string tournamentType
    {
      get { return _tournamentType; }
      set { _tournamentType = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}

/*
 * Carries four required clan id strings as fields 1 to 4 of a protobuf-net message. They are
 * separate properties rather than a list, so the layout fixes the count at four and each id's
 * position comes from its field number.
 */
using ProtoBuf;
using System;
namespace com.torvinex.panda.proto
{
  [ProtoContract(Name = @"ReqDebugStartClanWar")]
  [global::System.Serializable]
  public class ReqDebugStartClanWar : IExtensible
  {
    /// <summary>
    /// No initializers are given, so a freshly constructed message has all four ids null until they
    /// are assigned.
    /// </summary>
    private string _clanId1;
    private string _clanId2;
    private string _clanId3;
    private string _clanId4;

    private IExtension extensionObject;

    public ReqDebugStartClanWar() { }
    
    [ProtoMember(1, IsRequired = true, Name=@"clanId1", DataFormat = DataFormat.Default)]
    public string clanId1
    {
      get { return _clanId1; }
      set { _clanId1 = value; }
    }
    [ProtoMember(2, IsRequired = true, Name=@"clanId2", DataFormat = DataFormat.Default)]
    public string clanId2
    {
      get { return _clanId2; }
      set { _clanId2 = value; }
    }
    [ProtoMember(3, IsRequired = true, Name=@"clanId3", DataFormat = DataFormat.Default)]
    public string clanId3
    {
      get { return _clanId3; }
      set { _clanId3 = value; }
    }
    [ProtoMember(4, IsRequired = true, Name=@"clanId4", DataFormat = DataFormat.Default)]
    public string clanId4
    {
      get { return _clanId4; }
      set { _clanId4 = value; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
  }
}

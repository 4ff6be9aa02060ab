/*
 * Sends a required clan name as field 1 and an optional nested ClanSettingsTO as field 2 through
 * protobuf-net.
 */
using ProtoBuf;
using System;
namespace com.torvinex.panda.proto
{
  [ProtoContract(Name = @"ReqCreateClan")]
  [global::System.Serializable]
  public class ReqCreateClan : IExtensible
  {
    private string _name;
    /// <summary>
    /// Starts as null, matching the declared default. A message built without settings omits field
    /// 2, and a reader that finds no field 2 keeps clanSettings null.
    /// </summary>
    private ClanSettingsTO _clanSettings = null;
    
    [ProtoMember(1, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    [ProtoMember(2, IsRequired = false, Name=@"clanSettings", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ClanSettingsTO clanSettings
    {
      get { return _clanSettings; }
      set { _clanSettings = value; }
    }

    private IExtension extensionObject;

    public ReqCreateClan() { }
    
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
  }
}

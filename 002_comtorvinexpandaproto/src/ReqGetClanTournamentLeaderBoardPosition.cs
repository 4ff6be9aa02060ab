/*
 * Carries one optional clanTournamentId string as field 1. It starts as "", which equals its
 * declared default, so leaving it unset produces an empty encoded message and a reader sees ""
 * rather than null.
 */
using ProtoBuf;
using System;
namespace com.torvinex.panda.proto
{
  [ProtoContract(Name = @"ReqGetClanTournamentLeaderBoardPosition")]
  [global::System.Serializable]
  public class ReqGetClanTournamentLeaderBoardPosition : IExtensible
  {
    private string _clanTournamentId = "";
    
    [ProtoMember(1, IsRequired = false, Name=@"clanTournamentId", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string clanTournamentId
    {
      get { return _clanTournamentId; }
      set { _clanTournamentId = value; }
    }

    private IExtension extensionObject;

    public ReqGetClanTournamentLeaderBoardPosition() { }
    
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
  }
}

/*
 * Sends a repeated list of facebookIds strings as field 1. The list is created once and has no
 * setter, so reading a message appends each id in wire order, and an empty list encodes to
 * nothing.
 */
using System.Collections.Generic;
using ProtoBuf;
using System;
namespace com.torvinex.panda.proto
{

  [ProtoContract(Name = @"ReqGetClidesByFacebook")]
  [global::System.Serializable]
  public class ReqGetClidesByFacebook : IExtensible
  {
    private readonly List<string> _facebookIds = new List<string>();

    private IExtension extensionObject;

    public ReqGetClidesByFacebook() { }
    
    [ProtoMember(1, Name=@"facebookIds", DataFormat = DataFormat.Default)]
    public List<string> facebookIds
    {
      get { return _facebookIds; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
  }
}

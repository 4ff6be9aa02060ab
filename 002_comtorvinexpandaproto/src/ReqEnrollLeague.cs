/*
 * Declares no fields, so an encoded message is empty unless extension data read earlier is written
 * back out.
 */
using ProtoBuf;
using System;
namespace com.torvinex.panda.proto
{
  [ProtoContract(Name = @"ReqEnrollLeague")]
  [global::System.Serializable]
  public class ReqEnrollLeague : IExtensible
  {
    private IExtension extensionObject;

    public ReqEnrollLeague() { }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
  }
}

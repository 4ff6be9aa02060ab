/*
 * Carries one optional string, contentJson, as field 1. The class only transports the text and
 * does not parse it.
 */
using ProtoBuf;
using System;
namespace com.torvinex.panda.proto
{
  [ProtoContract(Name = @"ReqDebugGameContent")]
  [global::System.Serializable]
  public class ReqDebugGameContent : IExtensible
  {
    /// <summary>
    /// Starts as the empty string, its declared default. An empty value is not written, and a
    /// missing field reads back as "" rather than null.
    /// </summary>
    private string _contentJson = "";
    
    [ProtoMember(1, IsRequired = false, Name=@"contentJson", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string contentJson
    {
      get { return _contentJson; }
      set { _contentJson = value; }
    }

    private IExtension extensionObject;

    public ReqDebugGameContent() { }
    
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
  }
}

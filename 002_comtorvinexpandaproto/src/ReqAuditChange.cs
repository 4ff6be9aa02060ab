/*
 * Wraps a single repeated field of BaseAuditChange entries for protobuf-net. The list is created
 * once and exposed only through a getter, so readers fill it by adding items rather than replacing
 * it.
 */
using System.Collections.Generic;
using ProtoBuf;
using System;
namespace com.torvinex.panda.proto
{

  [ProtoContract(Name = @"ReqAuditChange")]
  [global::System.Serializable]
  public class ReqAuditChange : IExtensible
  {

    private readonly List<BaseAuditChange> _auditChanges = new List<BaseAuditChange>();

    private IExtension extensionObject;

    public ReqAuditChange()
    {
    }
    
    [ProtoMember(1, Name=@"auditChanges", DataFormat = DataFormat.Default)]
    public List<BaseAuditChange> auditChanges
    {
      get { return _auditChanges; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
  }
}

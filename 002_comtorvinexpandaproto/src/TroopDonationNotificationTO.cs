/*
 * Wraps a repeated list of TroopDonationTO messages under tag 1, with an extension object for any
 * fields the contract does not map.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.torvinex.panda.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TroopDonationNotificationTO")]
  public class TroopDonationNotificationTO : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Readonly and created here, so troopDonations is never null; an empty notification with no
    /// extension data serializes to zero bytes, and reading data appends each entry to this list.
    /// </summary>
    private readonly System.Collections.Generic.List<TroopDonationTO> _troopDonations = new System.Collections.Generic.List<TroopDonationTO>();
    [global::ProtoBuf.ProtoMember(1, Name=@"troopDonations", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public System.Collections.Generic.List<TroopDonationTO> troopDonations
    {
      get { return _troopDonations; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}

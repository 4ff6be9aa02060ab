/*
 * Schedules an in-app purchase by id within a start-to-end window. Four fields are required: id,
 * the IAP reference string, and the start and end times in milliseconds. Three optional minute
 * counts follow. The required longs are written even when zero. The optional ints are skipped at 0
 * and read back as 0 when absent. Window ordering is not checked here, so an end before the start
 * deserializes as-is.
 */
using System;
using ProtoBuf;

namespace com.torvinex.panda.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InAppPurchaseScheduleTemplate")]
  public partial class InAppPurchaseScheduleTemplate : global::ProtoBuf.IExtensible
  {
    
    private string _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }

    /// <summary>
    /// Required and null by default. It holds only a string reference, and resolving it is left to
    /// callers.
    /// </summary>
    private string _IAP;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"IAP", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string IAP
    {
      get { return _IAP; }
      set { _IAP = value; }
    }

    /// <summary>
    /// Required, so a 0 is still written on the wire, unlike the optional ints below.
    /// TwosComplement uses a plain varint, so negative times would take ten bytes.
    /// </summary>
    private long _startTimeMs;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"startTimeMs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long startTimeMs
    {
      get { return _startTimeMs; }
      set { _startTimeMs = value; }
    }

    /// <summary>
    /// Written on every serialize, like startTimeMs. Nothing here compares it with startTimeMs.
    /// </summary>
    private long _endTimeMs;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"endTimeMs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long endTimeMs
    {
      get { return _endTimeMs; }
      set { _endTimeMs = value; }
    }

    /// <summary>
    /// Same name as the tag-10 field of InAppPurchaseTemplate, but tag 5 here. Tag numbers belong
    /// to each message separately.
    /// </summary>
    private int _starterPackAvailableMinutes = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"starterPackAvailableMinutes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int starterPackAvailableMinutes
    {
      get { return _starterPackAvailableMinutes; }
      set { _starterPackAvailableMinutes = value; }
    }
    /// <summary>
    /// Tag 6 here and tag 23 in InAppPurchaseTemplate. The two are separate fields.
    /// </summary>
    private int _cooldownTimeInMins = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"cooldownTimeInMins", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cooldownTimeInMins
    {
      get { return _cooldownTimeInMins; }
      set { _cooldownTimeInMins = value; }
    }
    private int _expiryPopUpMinutes = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"expiryPopUpMinutes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int expiryPopUpMinutes
    {
      get { return _expiryPopUpMinutes; }
      set { _expiryPopUpMinutes = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}

/*
 * Records six int counters as before-and-after pairs for diamonds, available skill points and
 * spent skill points. Protobuf-net serializes them as optional varint fields 1 to 6. No field is
 * required, so a reader sees 0 for any member that was absent.
 */
using ProtoBuf;
using System;
namespace com.torvinex.panda.proto
{
  [ProtoContract(Name = @"ReqClearPersonalPerks")]
  [global::System.Serializable]
  public class ReqClearPersonalPerks : IExtensible
  {
    /// <summary>
    /// IsRequired is false and the declared default is 0, so a value of 0 is left off the wire and
    /// read back as 0. Absent and zero therefore cannot be told apart.
    /// </summary>
    private int _diamondsBefore = 0;
    
    /// <summary>
    /// TwosComplement writes a plain varint: 300 takes two bytes, while a negative value such as -1
    /// is sign-extended and takes ten bytes.
    /// </summary>
    [ProtoMember(1, IsRequired = false,  Name=@"diamondsBefore", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int diamondsBefore
    {
      get { return _diamondsBefore; }
      set { _diamondsBefore = value; }
    }
    private int _diamondsAfter = 0;
    
    [ProtoMember(2, IsRequired = false,  Name=@"diamondsAfter", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int diamondsAfter
    {
      get { return _diamondsAfter; }
      set { _diamondsAfter = value; }
    }
    private int _skillPointsAvailableBefore = 0;
    
    [ProtoMember(3, IsRequired = false,  Name=@"skillPointsAvailableBefore", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int skillPointsAvailableBefore
    {
      get { return _skillPointsAvailableBefore; }
      set { _skillPointsAvailableBefore = value; }
    }
    private int _skillPointsAvailableAfter = 0;
    
    [ProtoMember(4, IsRequired = false,  Name=@"skillPointsAvailableAfter", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int skillPointsAvailableAfter
    {
      get { return _skillPointsAvailableAfter; }
      set { _skillPointsAvailableAfter = value; }
    }
    private int _skillPointsSpentBefore = 0;
    
    [ProtoMember(5, IsRequired = false,  Name=@"skillPointsSpentBefore", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int skillPointsSpentBefore
    {
      get { return _skillPointsSpentBefore; }
      set { _skillPointsSpentBefore = value; }
    }
    private int _skillPointsSpentAfter = 0;
    
    [ProtoMember(6, IsRequired = false,  Name=@"skillPointsSpentAfter", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int skillPointsSpentAfter
    {
      get { return _skillPointsSpentAfter; }
      set { _skillPointsSpentAfter = value; }
    }

    /// <summary>
    /// Gets filled when the message is read with fields this class does not declare, or when
    /// createIfMissing is true.
    /// </summary>
    private IExtension extensionObject;

    public ReqClearPersonalPerks() { }
    
    /// <summary>
    /// Delegates to Extensible.GetExtensionObject, which creates the storage in extensionObject on
    /// first need and returns that same object afterward.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
  }
}

/*
 * Paging request for clans: an optional count as field 1 and an optional start index as field 2,
 * both starting at and defaulting to 0. Zero values are not written. For example, numOfClans 0
 * with startIndex 40 sends only field 2, and the reader's numOfClans stays 0 from its initializer.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace com.torvinex.panda.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqGetTerritoryWarLeaderboard")]
    public class ReqGetTerritoryWarLeaderboard : global::ProtoBuf.IExtensible
    {
    
        /// <summary>
        /// Both initializers equal default(int), matching the DefaultValue attributes below.
        /// Keeping them in step is what makes an omitted field decode back to the same value.
        /// </summary>
        private int _numOfClans = default(int);
        private int _startIndex = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"numOfClans", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int numOfClans
        {
            get { return _numOfClans; }
            set { _numOfClans = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"startIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int startIndex
        {
            get { return _startIndex; }
            set { _startIndex = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
         => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

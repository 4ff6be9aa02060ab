/*
 * Paging request with two optional ints: a count as field 1 and a start index as field 2, both
 * defaulting to 0. A value equal to 0 is skipped when writing. For example, numOfPlayers 20 with
 * startIndex 0 sends only field 1, and the reader fills startIndex with 0 from its initializer.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace com.torvinex.panda.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqGetLeaderboard")]
    public class ReqGetLeaderboard : global::ProtoBuf.IExtensible
    {
    
        private int _numOfPlayers = default(int);
        private int _startIndex = default(int);
        /// <summary>
        /// TwosComplement is a plain varint, so 20 takes one byte after the tag, while a negative
        /// count would take ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"numOfPlayers", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int numOfPlayers
        {
            get { return _numOfPlayers; }
            set { _numOfPlayers = value; }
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

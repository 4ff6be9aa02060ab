/*
 * Paging request with three optional members: a player count as field 1, a start index as field 2
 * and a contestId string as field 3. Each starts at a value equal to its DefaultValue, so members
 * left at 0 or empty are not written. For example, numOfPlayers 10, startIndex 30 and contestId ""
 * send fields 1 and 2 only, and the reader gets an empty contestId from its own initializer.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace com.torvinex.panda.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqGetTournamentLeaderboard")]
    public class ReqGetTournamentLeaderboard : global::ProtoBuf.IExtensible
    {
    
        private int _numOfPlayers = default(int);
        private int _startIndex = default(int);
        /// <summary>
        /// The empty-string initializer must match DefaultValue("") on contestId. If it did not, a
        /// contestId omitted on write would decode differently.
        /// </summary>
        private string _contestId = "";
        /// <summary>
        /// The ints use TwosComplement varints, so small non-negative counts and offsets take one
        /// or two bytes each.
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
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"contestId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string contestId
        {
            get { return _contestId; }
            set { _contestId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
         => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

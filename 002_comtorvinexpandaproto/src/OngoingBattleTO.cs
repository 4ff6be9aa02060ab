/*
 * Declares a protobuf-net message for a battle in progress. It carries a required defender id and
 * start time, power and combat-score figures for both sides, a flag, an optional territory node,
 * and two repeated lists: one of battle inputs and one of donated troop units. The lists are
 * exposed only through getters, so callers fill them in place and the deserializer appends to
 * them. Fields with unknown tags are kept in extensionObject for round-tripping.
 */
namespace com.torvinex.panda.proto {
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"OngoingBattleTO")]
    public class OngoingBattleTO : global::ProtoBuf.IExtensible {
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// The name defenderClide is used as it stands. Being required, it is written even when
        /// empty. It has no initializer, so it is null until assigned.
        /// </summary>
        private string _defenderClide;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"defenderClide", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string defenderClide {
            get {
                return _defenderClide;
            }
            set {
                _defenderClide = value;
            }
        }

        /// <summary>
        /// The list is readonly with no setter. Deserialization adds one element per occurrence of
        /// tag 2 to this existing list, so reading into an already-populated instance appends
        /// rather than replaces. An empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<BattleInputTO> _battleInputs = new global::System.Collections.Generic.List<BattleInputTO>();
        [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"battleInputs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BattleInputTO> battleInputs {
            get {
                return _battleInputs;
            }
        }

        /// <summary>
        /// Required, so it is written even when it is 0. Plain varint encoding means a negative
        /// time would take ten bytes.
        /// </summary>
        private long _startTime;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long startTime {
            get {
                return _startTime;
            }
            set {
                _startTime = value;
            }
        }

        /// <summary>
        /// The four power and score fields (tags 4–7) share this pattern: 0 is the default and is
        /// omitted, so a reader cannot tell a zero score from a missing one.
        /// </summary>
        private long _attackPower = default(long);
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"attackPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long attackPower {
            get {
                return _attackPower;
            }
            set {
                _attackPower = value;
            }
        }

        private long _defensivePower = default(long);
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"defensivePower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long defensivePower {
            get {
                return _defensivePower;
            }
            set {
                _defensivePower = value;
            }
        }

        private long _attackCombatScore = default(long);
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"attackCombatScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long attackCombatScore {
            get {
                return _attackCombatScore;
            }
            set {
                _attackCombatScore = value;
            }
        }

        private long _defensiveCombatScore = default(long);
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"defensiveCombatScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long defensiveCombatScore {
            get {
                return _defensiveCombatScore;
            }
            set {
                _defensiveCombatScore = value;
            }
        }

        /// <summary>
        /// A false value equals the default and is not sent; only true adds a field, costing two
        /// bytes (key plus one-byte value).
        /// </summary>
        private bool _hacked = default(bool);
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"hacked", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
        public bool hacked {
            get {
                return _hacked;
            }
            set {
                _hacked = value;
            }
        }

        /// <summary>
        /// An empty string means no node. It is not written, and it reads back as "".
        /// </summary>
        private string _territoryNodeId = "";
        [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"territoryNodeId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string territoryNodeId {
            get {
                return _territoryNodeId;
            }
            set {
                _territoryNodeId = value;
            }
        }

        /// <summary>
        /// Works the same way as battleInputs: a getter-only list whose items are appended during
        /// deserialization. Callers add donated troops through the getter.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TroopUnitTO> _donatedTroops = new global::System.Collections.Generic.List<TroopUnitTO>();
        [global::ProtoBuf.ProtoMemberAttribute(10, Name=@"donatedTroops", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TroopUnitTO> donatedTroops {
            get {
                return _donatedTroops;
            }
        }

        /// <summary>
        /// Hands the extensionObject field by ref to protobuf-net's helper, which creates it lazily
        /// when asked.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}

/*
 * Defines a protobuf-net message with seventeen scalar fields and four repeated fields. Every
 * scalar except id is optional: ordering is an int, the rest are strings, and each starts at the
 * value its DefaultValue attribute names. The serializer reads and writes through the public
 * properties, matching fields by tag number. The four list properties have getters only, so
 * reading data fills the existing lists in place. Fields the contract does not map are kept in the
 * extension object, so they survive a read followed by a write.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace com.torvinex.panda.proto
{
  /// <summary>
  /// The contract name fixes the message name protobuf-net uses for this type; the wire bytes
  /// themselves carry only tag numbers, not names.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TriggerTemplate")]
  public class TriggerTemplate : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// With no initializer, id is null on a fresh instance until it is set or read from data; it is
    /// the only member here marked required.
    /// </summary>
    private string _id;
    /// <summary>
    /// Holds fields whose tags this class does not map; it is created on demand through
    /// GetExtensionObject at the end of the class.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Each optional string starts at the same empty string its DefaultValue names, so an
        /// untouched instance writes none of them, and a message missing one reads back as ""
        /// rather than null.
        /// </summary>
        private string _setflags = "";
        private string _showprompt = "";
        private string _macro = "";
        private string _trigger = "";
        private string _highlight = "";
        /// <summary>
        /// Starts at 0 to match its DefaultValue, so an ordering of 0 is left off the wire and a
        /// missing one reads back as 0.
        /// </summary>
        private int _ordering = default(int);
        private string _abGroups = "";
        private string _contexts = "";
        private string _contextValue = "";
        private string _requiredFlags = "";
        private string _notFlags = "";
        private string _userLevel = "";
        private string _buildingLevel = "";
        private string _macroCondition = "";
        private string _event = "";
        private string _battleNode = "";
        /// <summary>
        /// The four lists are readonly and created here, so their getters never return null and
        /// deserialization adds to these same instances; reading into an object that already holds
        /// entries appends to them rather than replacing them.
        /// </summary>
        private readonly System.Collections.Generic.List<StateContext> _cachedContexts = new System.Collections.Generic.List<StateContext>();
        private readonly System.Collections.Generic.List<string> _cachedRequiredFlags = new System.Collections.Generic.List<string>();
        private readonly System.Collections.Generic.List<string> _cachedNotFlags = new System.Collections.Generic.List<string>();
        private readonly System.Collections.Generic.List<int> _cachedAbGroups = new System.Collections.Generic.List<int>();
    /// <summary>
    /// The tag number, not the property name, identifies each field on the wire, so changing any
    /// tag breaks reading data written with the old one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"setflags", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string setflags
    {
      get { return _setflags; }
      set { _setflags = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"showprompt", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string showprompt
    {
      get { return _showprompt; }
      set { _showprompt = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"macro", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string macro
    {
      get { return _macro; }
      set { _macro = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"trigger", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string trigger
    {
      get { return _trigger; }
      set { _trigger = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"highlight", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string highlight
    {
      get { return _highlight; }
      set { _highlight = value; }
    }
    /// <summary>
    /// TwosComplement writes ordering as a plain varint: 5 takes one byte, but any negative value
    /// such as -1 is sign-extended to ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"ordering", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
    public int ordering
    {
      get { return _ordering; }
      set { _ordering = value; }
    }
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"abGroups", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string abGroups
    {
      get { return _abGroups; }
      set { _abGroups = value; }
    }
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"contexts", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string contexts
    {
      get { return _contexts; }
      set { _contexts = value; }
    }
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"contextValue", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string contextValue
    {
      get { return _contextValue; }
      set { _contextValue = value; }
    }
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"requiredFlags", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string requiredFlags
    {
      get { return _requiredFlags; }
      set { _requiredFlags = value; }
    }
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"notFlags", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string notFlags
    {
      get { return _notFlags; }
      set { _notFlags = value; }
    }
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"userLevel", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string userLevel
    {
      get { return _userLevel; }
      set { _userLevel = value; }
    }
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"buildingLevel", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string buildingLevel
    {
      get { return _buildingLevel; }
      set { _buildingLevel = value; }
    }
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"macroCondition", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string macroCondition
    {
      get { return _macroCondition; }
      set { _macroCondition = value; }
    }
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"event", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string @event
    {
      get { return _event; }
      set { _event = value; }
    }
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"battleNode", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string battleNode
    {
      get { return _battleNode; }
      set { _battleNode = value; }
    }
    /// <summary>
    /// Tags 25 to 28 are repeated fields with no DefaultValue, so an empty list writes nothing, and
    /// each occurrence of the tag in incoming data adds one element.
    /// </summary>
    [global::ProtoBuf.ProtoMember(25, Name=@"cachedContexts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public System.Collections.Generic.List<StateContext> cachedContexts
    {
      get { return _cachedContexts; }
    }
    [global::ProtoBuf.ProtoMember(26, Name=@"cachedRequiredFlags", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public System.Collections.Generic.List<string> cachedRequiredFlags
    {
      get { return _cachedRequiredFlags; }
    }
    [global::ProtoBuf.ProtoMember(27, Name=@"cachedNotFlags", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public System.Collections.Generic.List<string> cachedNotFlags
    {
      get { return _cachedNotFlags; }
    }
    [global::ProtoBuf.ProtoMember(28, Name=@"cachedAbGroups", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public System.Collections.Generic.List<int> cachedAbGroups
    {
      get { return _cachedAbGroups; }
    }
    /// <summary>
    /// Explicit IExtensible member that protobuf-net calls to store unknown fields while reading
    /// and to write them back; with createIfMissing false it only returns what is already held.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}

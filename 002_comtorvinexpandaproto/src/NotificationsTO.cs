/*
 * protobuf-net wrapper carrying a list of NotificationTO messages under field 1, plus an extension
 * object for unknown fields.
 */
namespace com.torvinex.panda.proto
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;

    [Serializable, ProtoContract(Name="NotificationsTO")]
    public class NotificationsTO : IExtensible
    {
        /// <summary>
        /// Readonly with a getter only. Deserializing into an existing instance appends to this
        /// list, and an empty list writes no bytes.
        /// </summary>
        private readonly List<NotificationTO> _notifications = new List<NotificationTO>();
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        [ProtoMember(1, Name="notifications", DataFormat=DataFormat.Default)]
        public List<NotificationTO> notifications
        {
            get
            {
                return this._notifications;
            }
        }
    }
}

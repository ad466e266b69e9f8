/*
 * Describes one row of a message box search result as a WCF data contract. Unlike the query
 * parameters, every data member here is marked required, and most are non-nullable value types, so
 * each row must carry every field on the wire even when it holds false, zero or a default date.
 * Properties are unchecked get/set pairs over private fields, and ExtensionData keeps unknown
 * elements for round-tripping. Rows travel inside the list carried by
 * MessageBoxSearchResponseMessageGenerated.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using C = Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Messages")]
    [System.SerializableAttribute()]
    public class MessageBoxSearchQueryResultSetDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        private long _id;
        private System.Guid _uniqueIdentifier;
        /// <summary>
        /// Booleans are non-nullable, so a row can only say true or false. Because they are
        /// required, the sender must write them even when they are false.
        /// </summary>
        private bool _hasAttachments;
        /// <summary>
        /// Required strings must appear as elements, but a null value written as nil still
        /// satisfies that. Readers must therefore still handle a null From, ObjectReference,
        /// Subject or ProcedureUniqueIdentifier.
        /// </summary>
        private string _from;
        private string _objectReference;
        private MessageTypeDataContract _messageType;
        private string _subject;
        /// <summary>
        /// Non-nullable: an unset date stays DateTime.MinValue and is serialized as that value
        /// rather than omitted.
        /// </summary>
        private System.DateTime _messageDate;
        private MessageStateDataContract _messageState;
        /// <summary>
        /// Held as a string, while the row's own UniqueIdentifier is a Guid. No conversion between
        /// the two happens in this class.
        /// </summary>
        private string _procedureUniqueIdentifier;
        private bool _starred;
        private bool _starredInFavoritesView;
        private bool _isReply;
        /// <summary>
        /// Excluded from binary serialization; the DataContractSerializer handles it through the
        /// ExtensionData property instead.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Every data member of this contract is IsRequired, so deserializing an element that lacks
        /// any one of them throws instead of leaving a default.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid UniqueIdentifier {
            get {
                return this._uniqueIdentifier;
            }
            set {
                this._uniqueIdentifier = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool HasAttachments {
            get {
                return this._hasAttachments;
            }
            set {
                this._hasAttachments = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string From {
            get {
                return this._from;
            }
            set {
                this._from = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ObjectReference {
            get {
                return this._objectReference;
            }
            set {
                this._objectReference = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public MessageTypeDataContract MessageType {
            get {
                return this._messageType;
            }
            set {
                this._messageType = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Subject {
            get {
                return this._subject;
            }
            set {
                this._subject = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime MessageDate {
            get {
                return this._messageDate;
            }
            set {
                this._messageDate = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public MessageStateDataContract MessageState {
            get {
                return this._messageState;
            }
            set {
                this._messageState = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ProcedureUniqueIdentifier {
            get {
                return this._procedureUniqueIdentifier;
            }
            set {
                this._procedureUniqueIdentifier = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool Starred {
            get {
                return this._starred;
            }
            set {
                this._starred = value;
            }
        }

        /// <summary>
        /// Set independently of Starred; nothing here derives one flag from the other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool StarredInFavoritesView {
            get {
                return this._starredInFavoritesView;
            }
            set {
                this._starredInFavoritesView = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsReply {
            get {
                return this._isReply;
            }
            set {
                this._isReply = value;
            }
        }

        /// <summary>
        /// Holds elements the serializer could not map, so they are written back when the row is
        /// re-serialized.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}

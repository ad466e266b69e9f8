/*
 * Carries the filter, scope and paging values of a message box search across a WCF data contract
 * boundary. Each property is a plain get/set over its own private field, so nothing is validated,
 * defaulted or derived here, and whatever the caller assigns is what the serializer writes. Only
 * MessageBoxId is required on the wire. Every other member is optional, and most are nullable, so
 * an omitted element deserializes to null instead of a default value. ExtensionData keeps elements
 * this version does not know, so they survive a read-modify-write round trip.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using C = Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{
    /// <summary>
    /// With no Name given, this base contract is named after the class. The derived
    /// MessageBoxSearchQueryParametersDataContract declares its own contract name, and the members
    /// declared here keep this namespace when serialized through it.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Messages")]
    [System.SerializableAttribute()]
    public class MessageBoxSearchQueryParametersDataContractGenerated : Fenlalio.CommonLibrary.SOA.MVCManSearchQueryParametersDataContractBase, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// Nullable, so an absent element deserializes to null and the receiver can tell "not sent"
        /// apart from any actual message type value.
        /// </summary>
        private System.Nullable<MessageTypeDataContract> _messageType;
        private string _from;
        private string _fromFriendlyname;
        private string _objectReference;
        /// <summary>
        /// Received and sent dates come as From/Until pairs, and each end is nullable on its own,
        /// so one may be given without the other. Nothing here checks that From comes before Until.
        /// </summary>
        private System.Nullable<System.DateTime> _receivedFrom;
        private System.Nullable<System.DateTime> _receivedUntil;
        private System.Nullable<System.DateTime> _sentFrom;
        private System.Nullable<System.DateTime> _sentUntil;
        private string _subject;
        /// <summary>
        /// The only non-nullable field among the filters. A missing value would read as 0, and the
        /// member below is marked required so that this cannot happen.
        /// </summary>
        private long _messageBoxId;
        private System.Nullable<MessageStateDataContract> _messageState;
        private System.Nullable<bool> _starred;
        private string _currentUserCode;
        private string _currentCompanyCode;
        private System.Nullable<bool> _notInFavoritesView;
        /// <summary>
        /// StartIdx and EndIdx are independent nullables. Nothing here ties one to the other or
        /// rejects negative values, so any range rule must be enforced by whoever consumes them.
        /// </summary>
        private System.Nullable<long> _startIdx;
        private System.Nullable<long> _endIdx;
        private System.Nullable<MessageBoxSearchOrderParamDataContract> _orderParam;
        /// <summary>
        /// NonSerialized keeps this unknown-element store out of binary serialization under
        /// SerializableAttribute. The DataContractSerializer reaches it through
        /// IExtensibleDataObject instead.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// No Order is set, so the DataContractSerializer writes this class's members
        /// alphabetically by name, not in declaration order. Reordering properties leaves the wire
        /// format unchanged, but renaming one changes the element name.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<MessageTypeDataContract> MessageType {
            get {
                return this._messageType;
            }
            set {
                this._messageType = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string From {
            get {
                return this._from;
            }
            set {
                this._from = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string FromFriendlyname {
            get {
                return this._fromFriendlyname;
            }
            set {
                this._fromFriendlyname = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ObjectReference {
            get {
                return this._objectReference;
            }
            set {
                this._objectReference = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<System.DateTime> ReceivedFrom {
            get {
                return this._receivedFrom;
            }
            set {
                this._receivedFrom = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<System.DateTime> ReceivedUntil {
            get {
                return this._receivedUntil;
            }
            set {
                this._receivedUntil = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<System.DateTime> SentFrom {
            get {
                return this._sentFrom;
            }
            set {
                this._sentFrom = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<System.DateTime> SentUntil {
            get {
                return this._sentUntil;
            }
            set {
                this._sentUntil = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Subject {
            get {
                return this._subject;
            }
            set {
                this._subject = value;
            }
        }
        
        /// <summary>
        /// IsRequired makes deserialization throw when the MessageBoxId element is missing, instead
        /// of quietly leaving the property at 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long MessageBoxId {
            get {
                return this._messageBoxId;
            }
            set {
                this._messageBoxId = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<MessageStateDataContract> MessageState {
            get {
                return this._messageState;
            }
            set {
                this._messageState = value;
            }
        }
        
        /// <summary>
        /// A null Starred means the value was not supplied. True and false are both sent as real
        /// values.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<bool> Starred {
            get {
                return this._starred;
            }
            set {
                this._starred = value;
            }
        }
        
        /// <summary>
        /// Optional strings: a missing element leaves them null, and an empty string is passed on
        /// exactly as given.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string CurrentUserCode {
            get {
                return this._currentUserCode;
            }
            set {
                this._currentUserCode = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string CurrentCompanyCode {
            get {
                return this._currentCompanyCode;
            }
            set {
                this._currentCompanyCode = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<bool> NotInFavoritesView {
            get {
                return this._notInFavoritesView;
            }
            set {
                this._notInFavoritesView = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> StartIdx {
            get {
                return this._startIdx;
            }
            set {
                this._startIdx = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> EndIdx {
            get {
                return this._endIdx;
            }
            set {
                this._endIdx = value;
            }
        }
        
        /// <summary>
        /// Nullable over a value type, so the ordering choice can be left out entirely and arrive
        /// as null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<MessageBoxSearchOrderParamDataContract> OrderParam {
            get {
                return this._orderParam;
            }
            set {
                this._orderParam = value;
            }
        }

        /// <summary>
        /// Filled by the DataContractSerializer with elements it could not map to a member, and
        /// written back out on serialization. Extra fields from a newer sender are therefore not
        /// lost when this object is passed along.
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

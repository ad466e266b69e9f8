/*
 * Carries the full set of values for updating a message box as a WCF data contract. Every data
 * member except ExtraInfo is required, so each update message must contain all other fields. The
 * typed and numeric members cannot be null. Properties are unchecked get/set pairs, and
 * ExtensionData preserves unknown elements across a round trip.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using C = Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Messages")]
    [System.SerializableAttribute()]
    public class MessageBoxUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// Required strings must be present as elements but may still arrive as nil. Address,
        /// AddressFriendlyname and the two owner codes can therefore be null.
        /// </summary>
        private string _address;
        private string _addressFriendlyname;
        private string _messageBoxOwnerCode;
        private string _messageBoxOwnerCompanyCode;
        /// <summary>
        /// Non-nullable typed members: an unset one goes out as its type's default value, which the
        /// receiver cannot tell apart from a chosen value.
        /// </summary>
        private MessageBoxTypeDataContract _messageBoxType;
        private string _extraInfo;
        private ReadTypeDataContract _readType;
        private MessageTypeDataContract _defaultMessageType;
        /// <summary>
        /// Id and VersionNumber are both required. Nothing in this class changes VersionNumber, so
        /// any increment or comparison happens outside it.
        /// </summary>
        private long _id;
        private int _versionNumber;
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Address {
            get {
                return this._address;
            }
            set {
                this._address = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string AddressFriendlyname {
            get {
                return this._addressFriendlyname;
            }
            set {
                this._addressFriendlyname = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string MessageBoxOwnerCode {
            get {
                return this._messageBoxOwnerCode;
            }
            set {
                this._messageBoxOwnerCode = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string MessageBoxOwnerCompanyCode {
            get {
                return this._messageBoxOwnerCompanyCode;
            }
            set {
                this._messageBoxOwnerCompanyCode = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public MessageBoxTypeDataContract MessageBoxType {
            get {
                return this._messageBoxType;
            }
            set {
                this._messageBoxType = value;
            }
        }

        /// <summary>
        /// The only optional member: when absent from the message it deserializes to null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ExtraInfo {
            get {
                return this._extraInfo;
            }
            set {
                this._extraInfo = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ReadTypeDataContract ReadType {
            get {
                return this._readType;
            }
            set {
                this._readType = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public MessageTypeDataContract DefaultMessageType {
            get {
                return this._defaultMessageType;
            }
            set {
                this._defaultMessageType = value;
            }
        }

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
        public int VersionNumber {
            get {
                return this._versionNumber;
            }
            set {
                this._versionNumber = value;
            }
        }

        /// <summary>
        /// Filled with elements this contract does not declare, and written back on serialization
        /// so they are not dropped.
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

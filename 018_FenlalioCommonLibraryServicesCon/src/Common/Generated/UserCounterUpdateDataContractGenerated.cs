/*
 * Describes the payload for updating a user counter as a WCF data contract in the shared Common
 * namespace. It holds the owner's user and company codes, which counter, its value, an optional
 * last-update time, the record id and a version number. Every member except LastUpdateDate is
 * marked required. ExtensionData keeps elements this contract does not define, so they survive a
 * read-and-resend.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    using System.CodeDom;
    using System.CodeDom.Compiler;
    using System.Resources;
    using System.Security.Permissions;
    using System;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.Collections;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// No member sets an Order, so the serializer writes this class's members alphabetically,
    /// whatever the field order: CompanyCode, CounterType, CounterValue, Id, LastUpdateDate,
    /// UserCode, VersionNumber.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute(Namespace="http://services.example/commonlibrary/Common")]
    public class UserCounterUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject {
        
        private string _userCode;
        
        private string _companyCode;
        
        private CounterTypeDataContract _counterType;
        
        private int _counterValue;
        
        private System.Nullable<System.DateTime> _lastUpdateDate;
        
        private long _id;
        
        private int _versionNumber;
        
        [NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// IsRequired only means the element must be present when read. A null string is still
        /// written as a nil element and accepted.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public string UserCode {
            get {
                return this._userCode;
            }
            set {
                this._userCode = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public string CompanyCode {
            get {
                return this._companyCode;
            }
            set {
                this._companyCode = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public CounterTypeDataContract CounterType {
            get {
                return this._counterType;
            }
            set {
                this._counterType = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public int CounterValue {
            get {
                return this._counterValue;
            }
            set {
                this._counterValue = value;
            }
        }
        
        /// <summary>
        /// This is optional and nullable, so an absent element deserializes as null rather than
        /// failing.
        /// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public System.Nullable<System.DateTime> LastUpdateDate {
            get {
                return this._lastUpdateDate;
            }
            set {
                this._lastUpdateDate = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        /// <summary>
        /// If never assigned, this and Id go out as 0, which still satisfies IsRequired.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public int VersionNumber {
            get {
                return this._versionNumber;
            }
            set {
                this._versionNumber = value;
            }
        }
        
        public ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}

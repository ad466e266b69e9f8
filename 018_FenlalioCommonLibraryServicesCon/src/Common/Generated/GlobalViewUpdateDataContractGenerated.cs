/*
 * Carries the fields of a record being updated. It has every member of
 * GlobalViewDataContractGenerated (object type and id, company and user codes, optional object
 * version and view date-time, and Id), plus a required integer VersionNumber. Each property reads
 * or writes its private field with no validation. GlobalViewUpdateDataContract derives from it and
 * names the contract GlobalViewUpdate.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated{
    using System;
    using System.Runtime.Serialization;
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    [global::System.SerializableAttribute()]
    public class GlobalViewUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Skipped by [Serializable] formatters; extension data survives only data-contract round
        /// trips.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Common.GlobalViewObjectTypeDataContract _objectType;
        
        private long _objectId;
        
        private string _companyCode;
        
        private string _userCode;
        
        private System.Nullable<int> _objectVersion;
        
        private System.Nullable<System.DateTime> _viewDateTime;
        
        private long _id;
        
        private int _versionNumber;
        
        /// <summary>
        /// Stores elements from newer versions of this contract, so relaying an update does not
        /// drop them.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.GlobalViewObjectTypeDataContract ObjectType
        {
            get
            {
                return this._objectType;
            }
            set
            {
                this._objectType = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long ObjectId
        {
            get
            {
                return this._objectId;
            }
            set
            {
                this._objectId = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CompanyCode
        {
            get
            {
                return this._companyCode;
            }
            set
            {
                this._companyCode = value;
            }
        }
        
        /// <summary>
        /// Required here, as in GlobalViewDataContractGenerated. The element must be present, but a
        /// nil element still gives null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string UserCode
        {
            get
            {
                return this._userCode;
            }
            set
            {
                this._userCode = value;
            }
        }
        
        /// <summary>
        /// ObjectVersion and VersionNumber are separate members. This one is an optional nullable
        /// int that may be null, while VersionNumber is a required plain int that always holds a
        /// number.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<int> ObjectVersion
        {
            get
            {
                return this._objectVersion;
            }
            set
            {
                this._objectVersion = value;
            }
        }
        
        /// <summary>
        /// Optional; null when the sender left the time out.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<System.DateTime> ViewDateTime
        {
            get
            {
                return this._viewDateTime;
            }
            set
            {
                this._viewDateTime = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        
        /// <summary>
        /// Required: an update whose message lacks this element fails deserialization instead of
        /// reading as 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int VersionNumber
        {
            get
            {
                return this._versionNumber;
            }
            set
            {
                this._versionNumber = value;
            }
        }
    }
}

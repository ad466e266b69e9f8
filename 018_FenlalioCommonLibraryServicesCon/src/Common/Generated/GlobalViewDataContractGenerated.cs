/*
 * Carries one record's fields as a serializable data contract: an object type and object id, a
 * company code and a user code, an optional object version and view date-time, and the record's
 * own Id. Every property reads or writes its private field with no checks, so callers can store
 * any value, including null strings. The members marked as data members make up the wire shape.
 * GlobalViewDataContract derives from this class and gives the contract its public name.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated{
    using System;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// No Name is given, so the serializer names this contract after the class. Both ends must use
    /// the same XML namespace, or elements will not bind to these members.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    [global::System.SerializableAttribute()]
    public class GlobalViewDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// NonSerialized keeps this field out of [Serializable] field-based formatting, so captured
        /// extension data survives only data-contract round trips.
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
        
        /// <summary>
        /// The data-contract serializer fills this with elements the contract does not declare and
        /// writes them back on reserialization, so a newer sender's extra members are not lost when
        /// this object is relayed.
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
        
        /// <summary>
        /// If the element is absent, the read fails instead of defaulting. The element name is the
        /// property name, so renaming this property changes the contract.
        /// </summary>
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
        
        /// <summary>
        /// IsRequired checks only that the element is present. A nil element still deserializes to
        /// null, and the setter accepts null or empty text.
        /// </summary>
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
        /// Optional: when the element is missing, the value stays null rather than 0, so test
        /// HasValue before reading Value.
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
        /// Optional, like ObjectVersion; null means the sender supplied no time.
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
        
        /// <summary>
        /// Required, like ObjectId: if the sender omits it, the read fails, while 0 passes through
        /// as an ordinary value.
        /// </summary>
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
    }
}

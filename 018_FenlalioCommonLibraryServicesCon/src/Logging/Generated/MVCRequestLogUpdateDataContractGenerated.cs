/*
 * Defines the data contract for changing an existing MVC request log entry. It repeats the six
 * data members of the create and read shapes and adds a required VersionNumber. That gives four
 * required members (Url, Id, UniqueId, VersionNumber) and three optional ones (Querystring,
 * ExecutionUniqueId, ExecutionTime). MVCRequestLogUpdateDataContract derives from this class to
 * take the contract name MVCRequestLogUpdate and is the update type that
 * MVCRequestLogCUDListDataContract is closed over.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// Members are written after any inherited ones, in ordinal name order rather than declaration
    /// order: ExecutionTime, ExecutionUniqueId, Id, Querystring, UniqueId, Url, VersionNumber.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.platform.example/commonlibrary/Logging")]
    public class MVCRequestLogUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private string _url;
        
        private string _querystring;
        
        private long _id;
        
        private System.Guid _uniqueId;
        
        private System.Nullable<System.Guid> _executionUniqueId;
        
        private System.Nullable<int> _executionTime;
        
        /// <summary>
        /// The only field that the create and read shapes do not have.
        /// </summary>
        private int _versionNumber;
        
        /// <summary>
        /// NonSerialized keeps the unknown-element store out of [Serializable]-style formatter
        /// output, so unknown elements can only persist across a data-contract round trip.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Required, so every update message must include a Url element; if it is absent,
        /// deserialization throws.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Url
        {
            get
            {
                return this._url;
            }
            set
            {
                this._url = value;
            }
        }
        
        /// <summary>
        /// Optional: an absent element leaves null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Querystring
        {
            get
            {
                return this._querystring;
            }
            set
            {
                this._querystring = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid UniqueId
        {
            get
            {
                return this._uniqueId;
            }
            set
            {
                this._uniqueId = value;
            }
        }
        
        /// <summary>
        /// ExecutionUniqueId and ExecutionTime are optional nullable values, and absent elements
        /// leave them null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<System.Guid> ExecutionUniqueId
        {
            get
            {
                return this._executionUniqueId;
            }
            set
            {
                this._executionUniqueId = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<int> ExecutionTime
        {
            get
            {
                return this._executionTime;
            }
            set
            {
                this._executionTime = value;
            }
        }
        
        /// <summary>
        /// Required int: an update without a VersionNumber element is rejected on deserialization
        /// instead of reading as 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        
        /// <summary>
        /// Implementation of extensible data object.
        /// For more information: http://msdn.microsoft.com/en-us/library/ms731083.aspx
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
    }
}

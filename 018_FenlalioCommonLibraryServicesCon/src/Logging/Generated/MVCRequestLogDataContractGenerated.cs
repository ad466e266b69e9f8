/*
 * Carries one stored MVC request log entry and is the item type behind MVCRequestLogDataContract,
 * which the get-by-id and get-all response messages return. It has the same six data members, with
 * the same required flags, as the create shape. It is the only one of the three MVC request log
 * shapes that also implements IExecutionPointDataContract, so code written against that interface
 * can accept an entry read back from the service. MVCRequestLogDataContract derives from it to set
 * the contract name MVCRequestLog.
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
    /// With no Order values, members follow any inherited from EntityDataContract, in ordinal name
    /// order: ExecutionTime, ExecutionUniqueId, Id, Querystring, UniqueId, Url.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.platform.example/commonlibrary/Logging")]
    public class MVCRequestLogDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject, IExecutionPointDataContract
    {
        
        private string _url;
        
        private string _querystring;
        
        private long _id;
        
        private System.Guid _uniqueId;
        
        private System.Nullable<System.Guid> _executionUniqueId;
        
        private System.Nullable<int> _executionTime;
        
        /// <summary>
        /// NonSerialized excludes the unknown-element store from [Serializable]-style formatter
        /// output, so only a data-contract round trip can carry unknown elements through.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Required: if the Url element is missing, deserialization throws instead of producing a
        /// null Url.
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
        
        /// <summary>
        /// Required, like UniqueId below: a missing element throws on deserialization rather than
        /// reading back as 0.
        /// </summary>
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
        /// ExecutionUniqueId and ExecutionTime form the optional pair. Both are nullable, so an
        /// absent element leaves null, not a default value.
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

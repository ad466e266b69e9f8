/*
 * Defines the data contract for submitting a new MVC request log entry. It has six data members:
 * Url, Querystring, Id, UniqueId, an optional ExecutionUniqueId and an optional ExecutionTime.
 * DataContractSerializer writes them in the Logging namespace. Each property only reads or writes
 * its backing field, so no value is checked or changed on the way through.
 * MVCRequestLogCreateDataContract derives from this class to set the contract name
 * MVCRequestLogCreate, and MVCRequestLogCUDListDataContract uses that subclass as its create type.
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
    /// None of the members sets an Order, so DataContractSerializer writes them after any members
    /// inherited from EntityDataContract, in ordinal name order rather than declaration order:
    /// ExecutionTime, ExecutionUniqueId, Id, Querystring, UniqueId, Url.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.platform.example/commonlibrary/Logging")]
    public class MVCRequestLogCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private string _url;
        
        private string _querystring;
        
        private long _id;
        
        private System.Guid _uniqueId;
        
        private System.Nullable<System.Guid> _executionUniqueId;
        
        private System.Nullable<int> _executionTime;
        
        /// <summary>
        /// NonSerialized keeps the store of unknown elements out of the output of
        /// [Serializable]-style formatters. Unknown elements captured by DataContractSerializer can
        /// survive a data-contract round trip, but not a formatter round trip.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Required: a message without a Url element fails deserialization with a
        /// SerializationException instead of leaving the field null.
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
        /// Optional: when the element is absent, the field stays null.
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
        
        /// <summary>
        /// Required even on create, so the sender must include Id (for example as 0), and UniqueId
        /// below, or the message is rejected on read.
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
        /// ExecutionUniqueId and ExecutionTime are nullable and optional, so an omitted element
        /// reads back as null rather than as a default value.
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

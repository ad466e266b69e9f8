/*
 * Defines a compact NIE log index contract with six data members: Id, NIEId, NIEClassName,
 * NIEEntityUniqueCode, Action and IndexState. These are a subset of the NIELog shape that leaves
 * out the action result, the times, the codes, the flags and the file name. Every member except
 * NIEEntityUniqueCode is required. NIELogGlobalIndexDataContract derives from this class to take
 * the contract name NIELogGlobalIndex.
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
    /// Members are written after any inherited from EntityDataContract, in ordinal name order:
    /// Action, Id, IndexState, NIEClassName, NIEEntityUniqueCode, NIEId.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.platform.example/commonlibrary/Logging")]
    public class NIELogGlobalIndexDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Id and NIEId are separate required longs, and both elements must be present for a
        /// message to deserialize.
        /// </summary>
        private long _id;
        
        private long _nIEId;
        
        private string _nIEClassName;
        
        /// <summary>
        /// The only optional member; it is null when absent.
        /// </summary>
        private string _nIEEntityUniqueCode;
        
        /// <summary>
        /// Action and IndexState use the same contract types as the NIELog shapes, so a value can
        /// be copied across by plain assignment.
        /// </summary>
        private NIEActionDataContract _action;
        
        private NIELogIndexStateDataContract _indexState;
        
        /// <summary>
        /// NonSerialized excludes the unknown-element store from [Serializable]-style formatter
        /// output, so it is carried only through data-contract round trips.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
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
        public long NIEId
        {
            get
            {
                return this._nIEId;
            }
            set
            {
                this._nIEId = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string NIEClassName
        {
            get
            {
                return this._nIEClassName;
            }
            set
            {
                this._nIEClassName = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string NIEEntityUniqueCode
        {
            get
            {
                return this._nIEEntityUniqueCode;
            }
            set
            {
                this._nIEEntityUniqueCode = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public NIEActionDataContract Action
        {
            get
            {
                return this._action;
            }
            set
            {
                this._action = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public NIELogIndexStateDataContract IndexState
        {
            get
            {
                return this._indexState;
            }
            set
            {
                this._indexState = value;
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

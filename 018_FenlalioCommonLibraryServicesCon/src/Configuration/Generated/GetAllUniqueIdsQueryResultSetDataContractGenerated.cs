/*
 * Defines one row of a unique-Id listing, holding a single required NodeUniqueId string behind a
 * plain property. Unknown payload members are kept in ExtensionData and written back out on
 * re-serialization.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated
{
    using System.Runtime.Serialization;
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [DataContractAttribute(Namespace="http://schemas.example/commonlibrary/Configuration")]
    [SerializableAttribute()]
    public class GetAllUniqueIdsQueryResultSetDataContractGenerated : EntityDataContract, IExtensibleDataObject {
        
        [NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Plain string with no format or emptiness check.
        /// </summary>
        private string _nodeUniqueId;
        
        public ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Required, so a row that lacks the element fails to deserialize. A present but empty
        /// string is still accepted.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public string NodeUniqueId {
            get {
                return this._nodeUniqueId;
            }
            set {
                this._nodeUniqueId = value;
            }
        }
    }
}

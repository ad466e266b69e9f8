/*
 * Defines one row of the deployed-application query result: a cluster name, an IP address string
 * and a front-end flag, each behind a plain get/set property. All three are IsRequired, so
 * DataContractSerializer rejects a row that omits any of them. Unknown payload members are kept in
 * ExtensionData and written back out on re-serialization.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated
{
    using System.Runtime.Serialization;
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [DataContractAttribute(Namespace="http://schemas.example/commonlibrary/Configuration")]
    [SerializableAttribute()]
    public class GetDeployedApplicationInfoQueryResultSetDataContractGenerated : EntityDataContract, IExtensibleDataObject {
        
        /// <summary>
        /// Excluded from SerializableAttribute field serialization; DataContractSerializer reaches
        /// it through IExtensibleDataObject instead.
        /// </summary>
        [NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        
        private string _clusterName;
        
        private string _ipAddress;
        
        private bool _isFrontEndApplication;
        
        public ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public string ClusterName {
            get {
                return this._clusterName;
            }
            set {
                this._clusterName = value;
            }
        }
        
        /// <summary>
        /// Held as a plain string with no address parsing or format check.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public string IpAddress {
            get {
                return this._ipAddress;
            }
            set {
                this._ipAddress = value;
            }
        }
        
        /// <summary>
        /// Required bool, so an absent element fails to deserialize instead of reading as false.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public bool IsFrontEndApplication {
            get {
                return this._isFrontEndApplication;
            }
            set {
                this._isFrontEndApplication = value;
            }
        }
    }
}

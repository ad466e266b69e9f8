/*
 * Describes a menu configuration owner sent for creation. It has a required code, a required owner
 * type, an optional configuration id and an Id, each in a private field behind a property. Through
 * MenuConfigurationOwnerCreateDataContract it is the create type of
 * MenuConfigurationOwnerCUDListDataContract. Members are serialized after the EntityDataContract
 * base members in alphabetical order: Code, ConfigurationId, Id, Type.
 */
#pragma warning disable 1591
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated {
    
    
    /// <summary>
    /// Classe MenuConfigurationOwnerCreateDataContractGenerated.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.contracts.example/commonlibrary/AppProfiles")]
    [System.SerializableAttribute()]
    public class MenuConfigurationOwnerCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Stores unknown incoming elements for re-emission by the DataContractSerializer. Excluded
        /// from [Serializable] field serialization.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        private string _code;
        
        /// <summary>
        /// Typed as ConfigurationOwnerTypeDataContract, and required on the wire.
        /// </summary>
        private ConfigurationOwnerTypeDataContract _type;
        
        /// <summary>
        /// Nullable. It is null when the optional element is absent.
        /// </summary>
        private System.Nullable<long> _configurationId;
        
        private long _id;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Code {
            get {
                return this._code;
            }
            set {
                this._code = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ConfigurationOwnerTypeDataContract Type {
            get {
                return this._type;
            }
            set {
                this._type = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> ConfigurationId {
            get {
                return this._configurationId;
            }
            set {
                this._configurationId = value;
            }
        }

        /// <summary>
        /// Required. It is written as 0 when never set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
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
#pragma warning restore 1591

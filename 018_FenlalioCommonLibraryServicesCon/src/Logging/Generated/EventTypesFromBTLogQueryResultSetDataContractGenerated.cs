/*
 * Holds one required string, Name, as a serializable data contract in the Logging namespace, plus
 * an ExtensionData slot for elements the type does not declare.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated
{
    
    
    /// <summary>
    /// There are no comments for EventTypesFromBTLogQueryResultSetDataContractGenerated
    /// in the schema.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.contracts.example/commonlibrary/Logging")]
    [global::System.SerializableAttribute()]
    public class EventTypesFromBTLogQueryResultSetDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Backs Name, which is marked IsRequired=true, so deserializing a message without this
        /// element fails.
        /// </summary>
        private string _name;
        
        /// <summary>
        /// NonSerialized keeps this out of [Serializable] binary serialization; the data contract
        /// serializer reaches it through ExtensionData instead.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// There are no comments for Element Name in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        
        /// <summary>
        /// The data contract serializer stores elements it does not recognize here and writes them
        /// back out, so extra members survive a round trip.
        /// </summary>
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}

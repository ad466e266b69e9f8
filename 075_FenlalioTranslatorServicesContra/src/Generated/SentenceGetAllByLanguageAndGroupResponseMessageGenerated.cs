/*
 * Defines the WCF response message for the SentenceGetAllByLanguageAndGroup query. Its single body
 * member carries the list of result-set rows, and ExtensionData keeps received members this class
 * does not declare so they can be written back out. Warning 1591 (missing XML comments) is off
 * until the restore below.
 */
#pragma warning disable 1591

namespace Fenlalio.Translator.Services.Contracts.Core.Generated {
    
    
    [System.ServiceModel.MessageContract()]
    public class SentenceGetAllByLanguageAndGroupResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Stays null until assigned, because no constructor here creates the list.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<SentenceGetAllByLanguageAndGroupQueryResultSetDataContract> _queryResult;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// The data contract describing the message body
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<SentenceGetAllByLanguageAndGroupQueryResultSetDataContract> QueryResult {
            get {
                return this._queryResult;
            }
            set {
                this._queryResult = value;
            }
        }
        
        /// <summary>
        /// This is the IExtensibleDataObject member, and the data-contract serializer fills it on
        /// receive and reads it on send.
        /// </summary>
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

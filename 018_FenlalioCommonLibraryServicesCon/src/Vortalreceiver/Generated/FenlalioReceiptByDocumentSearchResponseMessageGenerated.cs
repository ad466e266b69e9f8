/*
 * Message contract for the search response. Its single body part is the result set, and the
 * ResponseMessageDataContract base supplies the rest.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated
{
    [global::System.ServiceModel.MessageContract()]
    public class FenlalioReceiptByDocumentSearchResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract , global::System.Runtime.Serialization.IExtensibleDataObject {
        
        private FenlalioReceiptByDocumentSearchQueryResultSetDataContract _queryResult;
        
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Null until the service assigns a result set; no default result set is created.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public FenlalioReceiptByDocumentSearchQueryResultSetDataContract QueryResult {
            get {
                return this._queryResult;
            }
            set {
                this._queryResult = value;
            }
        }
        
        /// <summary>
        /// Not marked as a body member, so it is not written as part of the message body.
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

#pragma warning restore 1591

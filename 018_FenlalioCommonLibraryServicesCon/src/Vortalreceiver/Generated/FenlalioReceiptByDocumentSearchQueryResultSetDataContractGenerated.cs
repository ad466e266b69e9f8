/*
 * Result of the receipt-by-document search. It carries a creation date beside any members the
 * EntityDataContract base adds, and keeps unknown elements in ExtensionData.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated
{
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.procurement.example/commonlibrary/Vortalreceiver")]
    public class FenlalioReceiptByDocumentSearchQueryResultSetDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Plain DateTime, so it can never be null and starts as DateTime.MinValue.
        /// </summary>
        private System.DateTime _createdDate;
        
        /// <summary>
        /// Skipped by [Serializable] runtime serialization.
        /// </summary>
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Required: a result without this element fails to deserialize, and a result whose date
        /// was never set is sent as 0001-01-01T00:00:00.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public System.DateTime CreatedDate {
            get {
                return this._createdDate;
            }
            set {
                this._createdDate = value;
            }
        }
        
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

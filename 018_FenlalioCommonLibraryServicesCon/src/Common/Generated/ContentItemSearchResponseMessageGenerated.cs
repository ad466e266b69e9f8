/*
 * Carries the reply to a content item search as a WCF message contract. Its only body member,
 * QueryResult, is a CustomListDataContract of ContentItemSearchQueryResultSetDataContract rows.
 * The class extends ResponseMessageDataContract and implements IExtensibleDataObject to hold
 * ExtensionData.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated {
    /// <summary>
    /// The response of a ContentItem.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class ContentItemSearchResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// ExtensionData has no MessageBodyMember attribute, so it is not emitted as a body part of
        /// this message.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// A null QueryResult and an empty list are distinct values; nothing in this class turns
        /// one into the other.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<ContentItemSearchQueryResultSetDataContract> _queryResultField;
        
        /// <summary>
        /// Query result.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<ContentItemSearchQueryResultSetDataContract> QueryResult {
            get {
                return this._queryResultField;
            }
            set {
                this._queryResultField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the ExtensionData.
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

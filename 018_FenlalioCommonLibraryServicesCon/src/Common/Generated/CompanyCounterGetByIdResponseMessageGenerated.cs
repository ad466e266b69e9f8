/*
 * Carries the reply to a fetch-by-id of a company counter as a WCF message contract. Its one body
 * member, QueryResult, holds a CompanyCounterDataContract, added to what
 * ResponseMessageDataContract already supplies. QueryResult can be left null, and nothing in the
 * class checks it.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated {
    /// <summary>
    /// Has the information of a Company Counter .
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class CompanyCounterGetByIdResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Backing field for ExtensionData. The property has no MessageBodyMember attribute, so it
        /// is not written as a body part of the message.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Holds exactly one counter; a lookup that finds nothing can only be expressed here by
        /// leaving it null.
        /// </summary>
        private CompanyCounterDataContract _queryResultField;
        
        /// <summary>
        /// Gets or sets the CompanyCounter instance.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CompanyCounterDataContract QueryResult {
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

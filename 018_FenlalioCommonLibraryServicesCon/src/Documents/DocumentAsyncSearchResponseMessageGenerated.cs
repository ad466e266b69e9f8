/*
 * Returns the search rows as a single WCF message body member, QueryResult, on top of the
 * ResponseMessageDataContract base. Neither class declares a constructor, so each gets an implicit
 * public parameterless one, and the list starts as null.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents {
    using System.ServiceModel;
    using System;
    
    
    [MessageContractAttribute()]
    public class DocumentAsyncSearchResponseMessage : Generated.DocumentAsyncSearchResponseMessageGenerated {
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated {
    using System.ServiceModel;
    using System;
    
    /// <summary>
    /// Quando necessitar de alterar algo, por favor altere a classe de <see>Documents.DocumentAsyncSearchResponseMessage</see>.
    /// Esta classe foi gerada automaticamente.
    /// </summary>
    [MessageContractAttribute()]
    public class DocumentAsyncSearchResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {

        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocumentAsyncSearchQueryResultSetDataContract> _QueryResult;

        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Null is kept as null; nothing here puts an empty list in its place.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocumentAsyncSearchQueryResultSetDataContract> QueryResult {
            get {
                return this._QueryResult;
            }
            set {
                this._QueryResult = value;
            }
        }
        
        /// <summary>
        /// Not marked as a body member or header, so it is not sent in the message.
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

/*
 * Returns the unique-Id listing as one body part, QueryResult, a list of
 * GetAllUniqueIdsQueryResultSetDataContract rows that each carry a NodeUniqueId. The list stays
 * null until service code assigns it.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated
{
    using System.Runtime.Serialization;
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContractAttribute()]
    public class GetAllUniqueIdsResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {
        
        [NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        
        private CustomListDataContract<GetAllUniqueIdsQueryResultSetDataContract> _queryResult;
        
        /// <summary>
        /// Not marked as a body or header member, so it does not travel in the message.
        /// </summary>
        public ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<GetAllUniqueIdsQueryResultSetDataContract> QueryResult {
            get {
                return this._queryResult;
            }
            set {
                this._queryResult = value;
            }
        }
    }
}

/*
 * Carries the reply of the V2 grid search as a WCF message contract on
 * ResponseMessageDataContract. Its only body member, QueryResult, holds the rows as a
 * CustomListDataContract of POTSearchV2ForGridQueryResultSetDataContract.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    
    [System.ServiceModel.MessageContractAttribute()]
    public class POTSearchV2ForGridResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// QueryResult starts null, and nothing here creates an empty list in its place.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<POTSearchV2ForGridQueryResultSetDataContract> _queryResult;
        
        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<POTSearchV2ForGridQueryResultSetDataContract> QueryResult
        {
            get
            {
                return this._queryResult;
            }
            set
            {
                this._queryResult = value;
            }
        }
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}

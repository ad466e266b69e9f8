/*
 * Generated response body for the process search, holding its results as one list of result-set
 * contracts plus an extension data slot.
 */
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated
{
    using System.Runtime.Serialization;
    using System.ServiceModel;

    [MessageContract]
    public partial class BatchInputProcessSearchResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Excluded from binary serialization; it keeps unknown data contract members for round
        /// trips.
        /// </summary>
        [System.NonSerialized]
        private ExtensionDataObject _extensionDataField;
        public ExtensionDataObject ExtensionData { get => this._extensionDataField; set => this._extensionDataField = value; }

        private CustomListDataContract<BatchInputProcessSearchQueryResultSetDataContract> _queryResult;
        [MessageBodyMember()]
        public CustomListDataContract<BatchInputProcessSearchQueryResultSetDataContract> QueryResult { get => this._queryResult; set => this._queryResult = value; }

    }
}

/*
 * Defines the search response message body as a single QueryResult member, built on
 * ResponseMessageDataContract.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated
{
    using System;
    using System.Data.SqlClient;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Json;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services;

    [MessageContract]
    public class FenlalioReceiptSearchResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
        private FenlalioReceiptSearchQueryResultSetDataContract _queryResult;

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Typed as the renamed subclass, so the body carries the
        /// FenlalioReceiptSearchQueryResultSet contract rather than the Generated class name; null
        /// is stored and passed as is.
        /// </summary>
        [MessageBodyMember()]
        public FenlalioReceiptSearchQueryResultSetDataContract QueryResult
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
        /// <summary>
        /// Keeps unknown data for re-serialization; the NonSerialized field drops it from binary
        /// serialization.
        /// </summary>
        public ExtensionDataObject ExtensionData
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

/*
 * WCF message contract that returns the last-starred-objects result as a single body member, a
 * CustomListDataContract of result-set items, on top of ResponseMessageDataContract.
 * LastStarredObjectsResponseMessage derives from it without adding members.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    [MessageContract]
    public partial class LastStarredObjectsResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        private CustomListDataContract<LastStarredObjectsQueryResultSetDataContract> _queryResult;
        /// <summary>
        /// Sent as the body of the message; this class puts no count or order on the items.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<LastStarredObjectsQueryResultSetDataContract> QueryResult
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
        /// Excluded from Serializable-based serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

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

/*
 * Response body for DeleteStarredObject with a single body part, QueryResult, which is a
 * CustomListDataContract of StarredObjectDataContract items. Anything the base
 * ResponseMessageDataContract declares comes along with it.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;


    [MessageContract()]
    public class DeleteStarredObjectResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<StarredObjectDataContract> _queryResult;


        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<StarredObjectDataContract> QueryResult
        {
            get { return _queryResult; }
            set { _queryResult = value; }
        }
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Not marked as a body member, so ExtensionData is not sent as part of the message.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}

/*
 * Base response for a culture lookup by code list, returning matches as a CustomListDataContract
 * of CultureRefDataDataContract.
 */
using Fenlalio.CommonLibrary.SOA;
using System;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
    [MessageContract]
    public class GetCulturesByIdListResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Has no initialiser, so it stays null until the service sets it, and readers must check
        /// for null.
        /// </summary>
        private CustomListDataContract<CultureRefDataDataContract> _queryResult;
        [MessageBodyMember]
        public CustomListDataContract<CultureRefDataDataContract> QueryResult { get { return _queryResult; } set { _queryResult = value; } }

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        public ExtensionDataObject ExtensionData { get { return _extensionDataField; } set { _extensionDataField = value; } }

        public  GetCulturesByIdListResponseMessageGenerated()  { }
    }
}

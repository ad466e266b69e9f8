/*
 * Base response for a single-currency lookup; the found record is its one body member.
 */
using Fenlalio.CommonLibrary.SOA;
using System;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
    [MessageContract]
    public class CurrencyRefDataGetByIdResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Left null by the constructor, so a reader must handle null, for instance when the
        /// service assigns nothing.
        /// </summary>
        private CurrencyRefDataDataContract _queryResult;
        [MessageBodyMember]
        public CurrencyRefDataDataContract QueryResult { get { return _queryResult; } set { _queryResult = value; } }

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        public ExtensionDataObject ExtensionData { get { return _extensionDataField; } set { _extensionDataField = value; } }

        public  CurrencyRefDataGetByIdResponseMessageGenerated()  { }
    }
}

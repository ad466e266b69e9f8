/*
 * Base response for a reference-data item query, returning items typed only by
 * IReferenceDataDataContract so that different kinds can share one list.
 */
using Fenlalio.CommonLibrary.SOA;
using System;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
    [MessageContract]
    public class GetReferenceDataItemsResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// The element type is an interface, so concrete types such as CurrencyRefDataDataContract,
        /// whose base implements it, must be known to the serializer for the list to round-trip.
        /// </summary>
        private CustomListDataContract<IReferenceDataDataContract> _result;
        [MessageBodyMember]
        public CustomListDataContract<IReferenceDataDataContract> Result { get { return _result; } set { _result = value; } }

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        public ExtensionDataObject ExtensionData { get { return _extensionDataField; } set { _extensionDataField = value; } }

        public  GetReferenceDataItemsResponseMessageGenerated()  { }
    }
}

/*
 * Base request for fetching all currencies; its only body member is an optional audit-fields flag,
 * and the caller or request info passed to a constructor goes to RequestMessageDataContract.
 */
using Fenlalio.CommonLibrary.SOA;
using System;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
    [MessageContract]
    public class CurrencyRefDataGetAllRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Nullable, so an unset flag travels as null rather than false; how null is treated is up
        /// to the receiver.
        /// </summary>
        private Nullable<bool> _getAuditFields;
        [MessageBodyMember]
        public Nullable<bool> GetAuditFields { get { return _getAuditFields; } set { _getAuditFields = value; } }

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        public ExtensionDataObject ExtensionData { get { return _extensionDataField; } set { _extensionDataField = value; } }

        /// <summary>
        /// Protected, so outside code must use one of the two public constructors.
        /// </summary>
        protected CurrencyRefDataGetAllRequestMessageGenerated() { }
        public CurrencyRefDataGetAllRequestMessageGenerated(IRequestCaller reqCaller) :base(reqCaller) { }
        public CurrencyRefDataGetAllRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}

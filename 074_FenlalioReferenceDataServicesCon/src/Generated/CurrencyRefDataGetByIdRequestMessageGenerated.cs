/*
 * Base request for looking up one currency: the code to find and an optional audit-fields flag are
 * its two body members. Constructor arguments are forwarded to RequestMessageDataContract.
 */
using Fenlalio.CommonLibrary.SOA;
using System;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
    [MessageContract]
    public class CurrencyRefDataGetByIdRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// A plain string with no check here, so a null or empty code reaches the service
        /// unchanged.
        /// </summary>
        private string _code;
        [MessageBodyMember]
        public string Code { get { return _code; } set { _code = value; } }

        /// <summary>
        /// Null means the caller made no choice; false is an explicit no.
        /// </summary>
        private Nullable<bool> _getAuditFields;
        [MessageBodyMember]
        public Nullable<bool> GetAuditFields { get { return _getAuditFields; } set { _getAuditFields = value; } }

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        public ExtensionDataObject ExtensionData { get { return _extensionDataField; } set { _extensionDataField = value; } }

        protected CurrencyRefDataGetByIdRequestMessageGenerated() { }
        public CurrencyRefDataGetByIdRequestMessageGenerated(IRequestCaller reqCaller) :base(reqCaller) { }
        public CurrencyRefDataGetByIdRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}

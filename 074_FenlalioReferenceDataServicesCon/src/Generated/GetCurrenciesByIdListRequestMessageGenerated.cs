/*
 * Base request for fetching currencies by a list of string codes, with an optional audit-fields
 * flag; constructor arguments are forwarded to RequestMessageDataContract.
 */
using Fenlalio.CommonLibrary.SOA;
using System;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
    [MessageContract]
    public class GetCurrenciesByIdListRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// All codes go in one StringListDataRecord body member; null, empty or duplicate codes are
        /// not filtered here.
        /// </summary>
        private Fenlalio.CommonLibrary.Collections.StringListDataRecord _listCodes;
        [MessageBodyMember]
        public Fenlalio.CommonLibrary.Collections.StringListDataRecord ListCodes { get { return _listCodes; } set { _listCodes = value; } }

        /// <summary>
        /// Nullable, so null (not chosen) stays distinct from an explicit false when it reaches the
        /// service.
        /// </summary>
        private Nullable<bool> _getAuditFields;
        [MessageBodyMember]
        public Nullable<bool> GetAuditFields { get { return _getAuditFields; } set { _getAuditFields = value; } }

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        public ExtensionDataObject ExtensionData { get { return _extensionDataField; } set { _extensionDataField = value; } }

        protected GetCurrenciesByIdListRequestMessageGenerated() { }
        public GetCurrenciesByIdListRequestMessageGenerated(IRequestCaller reqCaller) :base(reqCaller) { }
        public GetCurrenciesByIdListRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}

/*
 * Base request for fetching commercial terms by a set of keys, typed as CodeVersionNormDataRecord
 * rather than the plain string list that the culture and currency requests use, plus an optional
 * audit-fields flag.
 */
using Fenlalio.CommonLibrary.SOA;
using System;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
    [MessageContract]
    public class GetCommercialTermsByIdListRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// One record object holds all the keys; nothing here rejects a null or empty record.
        /// </summary>
        private Fenlalio.CommonLibrary.Collections.CodeVersionNormDataRecord _listCodes;
        [MessageBodyMember]
        public Fenlalio.CommonLibrary.Collections.CodeVersionNormDataRecord ListCodes { get { return _listCodes; } set { _listCodes = value; } }

        private Nullable<bool> _getAuditFields;
        [MessageBodyMember]
        public Nullable<bool> GetAuditFields { get { return _getAuditFields; } set { _getAuditFields = value; } }

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        public ExtensionDataObject ExtensionData { get { return _extensionDataField; } set { _extensionDataField = value; } }

        /// <summary>
        /// Protected, so outside code must pass an IRequestCaller or RequestMessageInfo to one of
        /// the public constructors.
        /// </summary>
        protected GetCommercialTermsByIdListRequestMessageGenerated() { }
        public GetCommercialTermsByIdListRequestMessageGenerated(IRequestCaller reqCaller) :base(reqCaller) { }
        public GetCommercialTermsByIdListRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}

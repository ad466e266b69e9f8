/*
 * Base request for a range of reference-data items of one type: the type contract and a start and
 * end index are the body members. Constructor arguments are forwarded to
 * RequestMessageDataContract.
 */
using Fenlalio.CommonLibrary.SOA;
using System;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
    [MessageContract]
    public class GetReferenceDataItemsRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Selects which kind of reference data is read; null is not rejected here.
        /// </summary>
        private ReferenceDataTypeDataContract _type;
        [MessageBodyMember]
        public ReferenceDataTypeDataContract Type { get { return _type; } set { _type = value; } }

        /// <summary>
        /// Plain ints default to 0, so an unset range arrives as 0 to 0; whether the end is
        /// inclusive, and any check that start does not exceed end, are left to the service.
        /// </summary>
        private int _startIndex;
        [MessageBodyMember]
        public int StartIndex { get { return _startIndex; } set { _startIndex = value; } }

        private int _endIndex;
        [MessageBodyMember]
        public int EndIndex { get { return _endIndex; } set { _endIndex = value; } }

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        public ExtensionDataObject ExtensionData { get { return _extensionDataField; } set { _extensionDataField = value; } }

        protected GetReferenceDataItemsRequestMessageGenerated() { }
        public GetReferenceDataItemsRequestMessageGenerated(IRequestCaller reqCaller) :base(reqCaller) { }
        public GetReferenceDataItemsRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}

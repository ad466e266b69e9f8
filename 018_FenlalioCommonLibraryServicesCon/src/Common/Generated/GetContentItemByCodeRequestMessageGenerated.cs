/*
 * Request message contract that fetches one content item by its string code, with an optional flag
 * asking for audit fields. Both are body members. The public constructors require a caller or
 * request info and pass it on to RequestMessageDataContract unchanged.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	using System;
	
	using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
	
	[System.ServiceModel.MessageContract()]
    public class GetContentItemByCodeRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// No validation, so null or empty codes are sent as set.
        /// </summary>
        private string _contentItemCode;

        /// <summary>
        /// Null, true or false; null means the caller left it unset.
        /// </summary>
        private Nullable<bool> _getAuditFields;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
		
        /// <summary>
        /// Protected so only subclasses can create an instance without a caller or request info.
        /// </summary>
        protected GetContentItemByCodeRequestMessageGenerated()
            :base()
        {
        }
		
        public GetContentItemByCodeRequestMessageGenerated(IRequestCaller reqCaller)
            :base(reqCaller)
        {
        }
		
        public GetContentItemByCodeRequestMessageGenerated(RequestMessageInfo reqInfo)
            :base(reqInfo)
        {
        }
		
        [MessageBodyMember()]
        public string ContentItemCode
        {
            get
            {
                return _contentItemCode;
            }
            set
            {
                 _contentItemCode=value;
            }
        }
        
        [MessageBodyMember()]
        public Nullable<bool> GetAuditFields
        {
            get
            {
                return _getAuditFields;
            }
            set
            {
                 _getAuditFields=value;
            }
        }
        
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }
        
    }
}

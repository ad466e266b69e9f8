/*
 * Request message contract for reading several counters of one company at once. It carries a
 * company code, a list of counter types in an IntListDataRecord, and an optional audit-fields
 * flag. It differs from the single-counter request only in that the counter type is a list. The
 * constructors forward to RequestMessageDataContract.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	using System;
	
	using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
	
	[System.ServiceModel.MessageContract()]
    public class GetCompanyCountersRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        private string _companyCode;

        /// <summary>
        /// A reference type, so it stays null unless assigned. The setter keeps the caller's
        /// instance, not a copy, so later changes to that list show up in this message.
        /// </summary>
        private IntListDataRecord _counterTypes;

        /// <summary>
        /// Null, true or false; null means not specified.
        /// </summary>
        private Nullable<bool> _getAuditFields;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
		
        /// <summary>
        /// Protected, for derived classes only.
        /// </summary>
        protected GetCompanyCountersRequestMessageGenerated()
            :base()
        {
        }
		
        public GetCompanyCountersRequestMessageGenerated(IRequestCaller reqCaller)
            :base(reqCaller)
        {
        }
		
        public GetCompanyCountersRequestMessageGenerated(RequestMessageInfo reqInfo)
            :base(reqInfo)
        {
        }
		
        [System.ServiceModel.MessageBodyMember()]
        public string CompanyCode
        {
            get
            {
                return _companyCode;
            }
            set
            {
                 _companyCode=value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public IntListDataRecord CounterTypes
        {
            get
            {
                return _counterTypes;
            }
            set
            {
                 _counterTypes=value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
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

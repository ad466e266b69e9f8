/*
 * Request message contract for reading one company counter, identified by a company code and an
 * integer counter type, with an optional audit-fields flag. All three values are body members set
 * after construction. The constructors only forward the caller or the request info to
 * RequestMessageDataContract.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	using System;
	
	using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
	
	[System.ServiceModel.MessageContract()]
    public class GetCompanyCounterRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// No validation, so null or empty codes are sent as set.
        /// </summary>
        private string _companyCode;

        /// <summary>
        /// An int with no range check. Because a value type cannot be null, 0 is sent if the caller
        /// never sets it.
        /// </summary>
        private int _counterType;

        /// <summary>
        /// Null means unset, as distinct from an explicit false.
        /// </summary>
        private Nullable<bool> _getAuditFields;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
		
        /// <summary>
        /// Protected, so only subclasses can create an instance without a caller or request info.
        /// </summary>
        protected GetCompanyCounterRequestMessageGenerated()
            :base()
        {
        }
		
        public GetCompanyCounterRequestMessageGenerated(IRequestCaller reqCaller)
            :base(reqCaller)
        {
        }
		
        public GetCompanyCounterRequestMessageGenerated(RequestMessageInfo reqInfo)
            :base(reqInfo)
        {
        }
		
        /// <summary>
        /// This is the same MessageBodyMember attribute as the short form used elsewhere, written
        /// with its full name.
        /// </summary>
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
        public int CounterType
        {
            get
            {
                return _counterType;
            }
            set
            {
                 _counterType=value;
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

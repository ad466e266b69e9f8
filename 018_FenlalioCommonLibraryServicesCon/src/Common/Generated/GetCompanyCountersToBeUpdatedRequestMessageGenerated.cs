/*
 * Request message contract asking which counters of one company need updating. It carries a
 * company code, an interval in minutes, and a list of counter types. Unlike the other counter
 * requests it has no audit-fields flag. Its response returns a single result set holding a count,
 * not the counters themselves.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	using System;
	
	using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
	
	[System.ServiceModel.MessageContract()]
    public class GetCompanyCountersToBeUpdatedRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Stored without validation, so null or an empty code is sent unchanged.
        /// </summary>
        private string _companyCode;

        /// <summary>
        /// A plain int with no range check, so 0 or a negative value is sent as given. For example,
        /// setting 15 sends 15, and nothing here converts it to other units.
        /// </summary>
        private int _updateIntervalInMinutes;

        /// <summary>
        /// Null unless assigned, and the list is held by reference.
        /// </summary>
        private IntListDataRecord _counterTypes;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
		
        /// <summary>
        /// Protected, so only subclasses can skip supplying a caller or request info.
        /// </summary>
        protected GetCompanyCountersToBeUpdatedRequestMessageGenerated()
            :base()
        {
        }
		
        public GetCompanyCountersToBeUpdatedRequestMessageGenerated(IRequestCaller reqCaller)
            :base(reqCaller)
        {
        }
		
        public GetCompanyCountersToBeUpdatedRequestMessageGenerated(RequestMessageInfo reqInfo)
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
        public int UpdateIntervalInMinutes
        {
            get
            {
                return _updateIntervalInMinutes;
            }
            set
            {
                 _updateIntervalInMinutes=value;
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

/*
 * Response message contract that returns a company's counters in its only body member,
 * QueryResult. The counters come as a CustomListDataContract of CompanyCounterDataContract.
 * ExtensionData is not part of the body.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	using System;
	
	using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
	
	[System.ServiceModel.MessageContract()]
    public class GetCompanyCountersResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Null when unset. The property never creates an empty list by itself, so readers must
        /// handle null apart from an empty list.
        /// </summary>
        private CustomListDataContract<CompanyCounterDataContract> _queryResult;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
		
        [MessageBodyMember()]
        public CustomListDataContract<CompanyCounterDataContract> QueryResult
        {
            get
            {
                return _queryResult;
            }
            set
            {
                 _queryResult=value;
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

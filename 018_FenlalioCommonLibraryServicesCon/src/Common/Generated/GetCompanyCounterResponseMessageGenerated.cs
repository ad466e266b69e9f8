/*
 * Response message contract whose single body member, QueryResult, holds one
 * CompanyCounterDataContract. It derives from ResponseMessageDataContract, and its ExtensionData
 * is not written to the body.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	using System;
	
	using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
	
	[System.ServiceModel.MessageContract()]
    public class GetCompanyCounterResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Null until set. The getter returns exactly the stored reference.
        /// </summary>
        private CompanyCounterDataContract _queryResult;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
		
        [MessageBodyMember()]
        public CompanyCounterDataContract QueryResult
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

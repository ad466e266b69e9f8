/*
 * Response message contract whose sole body member, QueryResult, holds the ContentItemDataContract
 * found by code. ExtensionData is kept outside the body.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	using System;
	
	using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
	
	[System.ServiceModel.MessageContract()]
    public class GetContentItemByCodeResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Null until set, so readers must check for null before use.
        /// </summary>
        private ContentItemDataContract _queryResult;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
		
        [MessageBodyMember()]
        public ContentItemDataContract QueryResult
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

/*
 * Defines the reply to the full-detail cache request, structurally the same as the detail reply:
 * one string Result body member and the extension-data store.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    using System.ServiceModel;
    using System.Runtime.Serialization;
    
    
    [MessageContractAttribute()]
    public class SingleCacheFullDetailResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
        
        private string _result;
        
        [System.NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Result is carried as an opaque string, with no parsing or size check here.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public string Result
        {
            get
            {
                return _result;
            }
            set
            {
                _result = value;
            }
        }
        
        public ExtensionDataObject ExtensionData
        {
            // Store for elements this message does not recognise.
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}

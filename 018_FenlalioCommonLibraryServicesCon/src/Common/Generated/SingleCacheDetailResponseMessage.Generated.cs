/*
 * Defines the reply to the single-cache detail request: one string body member, Result, plus the
 * extension-data store.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    using System.ServiceModel;
    using System.Runtime.Serialization;
    
    
    [MessageContractAttribute()]
    public class SingleCacheDetailResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
        
        private string _result;
        
        [System.NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Result is an unstructured string; nothing here parses or limits it, so its format is
        /// whatever the sender writes.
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
        
        /// <summary>
        /// Plain get/set over the NonSerialized extension-data field.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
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

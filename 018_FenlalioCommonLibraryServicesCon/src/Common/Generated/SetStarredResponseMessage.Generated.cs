/*
 * Defines the reply to the set-starred request. It declares no body member of its own, so apart
 * from the extension-data store, everything it carries comes from the response base type.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    using System.ServiceModel;
    using System.Runtime.Serialization;
    
    
    [MessageContractAttribute()]
    public class SetStarredResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
        
        [System.NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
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

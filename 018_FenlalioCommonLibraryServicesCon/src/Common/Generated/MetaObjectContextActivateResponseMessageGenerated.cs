/*
 * Declares a WCF response message contract with no body members of its own. Its one property has
 * no message member attribute, so only what the base response type defines can travel in the
 * message.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    
    
    [global::System.ServiceModel.MessageContractAttribute()]
    public class MetaObjectContextActivateResponseMessageGenerated : global::Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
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

#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated {
    
    
    /// <summary>
    /// Encapsulates message data for 'Init' service operation result (operation outcome status)
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitContentItemEditModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// The message body member names come from the property names, so renaming a property
        /// changes the wire contract even if the field name stays the same.
        /// </summary>
        private ContentItemDataContract _contentItemtoSave;
        
        /// <summary>
        /// This is carried as a plain string; nothing in this class checks or escapes its content.
        /// </summary>
        private string _customSkinCss;
        
        /// <summary>
        /// This is marked NonSerialized so the round-trip bag is never written as a field itself;
        /// the data contract serializer fills it through the ExtensionData property instead.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// (Specified using MessageBodyMemberAttribute in the service interface contract)
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public ContentItemDataContract ContentItemtoSave {
            get {
                return this._contentItemtoSave;
            }
            set {
                this._contentItemtoSave = value;
            }
        }
        
        /// <summary>
        /// (Specified using MessageBodyMemberAttribute in the service interface contract)
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CustomSkinCss {
            get {
                return this._customSkinCss;
            }
            set {
                this._customSkinCss = value;
            }
        }
        
        /// <summary>
        /// This holds members sent by a newer peer that this type does not know, so they survive a
        /// read-modify-send round trip instead of being dropped.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    
    
    /// <summary>
    /// Encapsulates message data for 'InitContentItemEditModel' service operation result (operation outcome status)
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitContentItemEditModelResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.InitContentItemEditModelResponseMessageGenerated {
    }
}
#pragma warning restore 1591

/*
 * Request message contract whose only body member is a signature identifier string. The
 * constructors just pass the caller or request info to RequestMessageDataContract.
 * GetSignatureFilePathExternalIntegrationRequestMessage derives from this class and mirrors these
 * constructors.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    using System;
    using System.Linq.Expressions;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary;
    
    
    /// <summary>
    ///Esta estrutura representa a classe GetSignatureFilePathExternalIntegrationRequestMessage no contrato da mensagem
    ///</summary>
    [MessageContract()]
    public partial class GetSignatureFilePathExternalIntegrationRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// No constructor assigns this, so it stays null until the caller sets it.
        /// </summary>
        private string _signatureUniqueIdentifier;
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so callers outside the hierarchy must use a constructor that supplies caller
        /// or request info.
        /// </summary>
        protected GetSignatureFilePathExternalIntegrationRequestMessageGenerated() : 
                base()
        {
        }
        
        public GetSignatureFilePathExternalIntegrationRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public GetSignatureFilePathExternalIntegrationRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        [MessageBodyMember()]
        public string SignatureUniqueIdentifier
        {
            get
            {
                return _signatureUniqueIdentifier;
            }
            set
            {
                _signatureUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// Not a body member, so it is not sent; it only implements IExtensibleDataObject.
        /// </summary>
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

/*
 * Reply message contract that returns a signature id and an encryption flag as two body elements.
 * It extends ResponseMessageDataContract and is the base of GetSignatureIdResponseMessage.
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
    ///Esta estrutura representa a classe GetSignatureIdResponseMessage no contrato da mensagem
    ///</summary>
    [MessageContract()]
    public partial class GetSignatureIdResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// A plain long that reads 0 when never set, so this class alone cannot tell an unset id
        /// from an id of 0.
        /// </summary>
        private long _signatureId;
        /// <summary>
        /// Defaults to false when the reply does not set it.
        /// </summary>
        private bool _isEncrypted;
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        [MessageBodyMember()]
        public long SignatureId
        {
            get
            {
                return _signatureId;
            }
            set
            {
                _signatureId = value;
            }
        }
        
        [MessageBodyMember()]
        public bool IsEncrypted
        {
            get
            {
                return _isEncrypted;
            }
            set
            {
                _isEncrypted = value;
            }
        }
        
        /// <summary>
        /// Not sent as a body part, because it has no MessageBodyMember.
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

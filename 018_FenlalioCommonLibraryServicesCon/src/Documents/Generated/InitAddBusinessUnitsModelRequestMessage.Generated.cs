/*
 * Request message contract whose single body member is an action name string. Its constructors
 * only forward to RequestMessageDataContract. InitAddBusinessUnitsModelRequestMessage derives from
 * this class and mirrors these constructors.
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
    ///Esta estrutura representa a classe InitAddBusinessUnitsModelRequestMessage no contrato da mensagem
    ///</summary>
    [MessageContract()]
    public partial class InitAddBusinessUnitsModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// No constructor sets this, so it stays null unless the caller assigns it.
        /// </summary>
        private string _controllerInitActionName;
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so callers outside the hierarchy must pass caller or request info through a
        /// public constructor.
        /// </summary>
        protected InitAddBusinessUnitsModelRequestMessageGenerated() : 
                base()
        {
        }
        
        public InitAddBusinessUnitsModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public InitAddBusinessUnitsModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        [MessageBodyMember()]
        public string ControllerInitActionName
        {
            get
            {
                return _controllerInitActionName;
            }
            set
            {
                _controllerInitActionName = value;
            }
        }
        
        /// <summary>
        /// Has no MessageBodyMember, so it is not part of the sent message.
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

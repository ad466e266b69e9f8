/*
 * Request message contract with one body member, an action name string. Its constructors only
 * forward to RequestMessageDataContract, and InitAddUsersGroupsModelRequestMessage derives from
 * this class with the same constructors.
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
    ///Esta estrutura representa a classe InitAddUsersGroupsModelRequestMessage no contrato da mensagem
    ///</summary>
    [MessageContract()]
    public partial class InitAddUsersGroupsModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// The constructors leave this null; the caller must assign it for a value to be sent.
        /// </summary>
        private string _controllerInitActionName;
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so code outside the hierarchy has to supply caller or request info through a
        /// public constructor.
        /// </summary>
        protected InitAddUsersGroupsModelRequestMessageGenerated() : 
                base()
        {
        }
        
        public InitAddUsersGroupsModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public InitAddUsersGroupsModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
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
        /// Has no MessageBodyMember, so it is not sent as part of the message.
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

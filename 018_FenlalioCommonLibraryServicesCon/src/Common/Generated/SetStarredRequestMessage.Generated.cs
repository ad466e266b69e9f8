/*
 * Defines a request message that carries a class name, a code, a label, a starred flag, and
 * company and user codes. Each property is a separate message body member holding its value
 * unchecked. Construction goes through the request base type: the public constructors hand it
 * either a request caller or a request-info object, and the parameterless constructor is
 * protected.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    using System.ServiceModel;
    using System.Runtime.Serialization;
    
    
    [MessageContractAttribute()]
    public class SetStarredRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {
        
        private string _className;
        
        private string _code;
        
        private string _label;
        
        /// <summary>
        /// A plain bool, so a message built without setting Starred sends false.
        /// </summary>
        private bool _starred;
        
        private string _companyCode;
        
        private string _userCode;
        
        [System.NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so outside code cannot create the message without a caller or request info;
        /// subclasses can still chain to it.
        /// </summary>
        protected SetStarredRequestMessageGenerated() : 
                base()
        {
        }
        
        /// <summary>
        /// Passes the caller to the base type unchanged.
        /// </summary>
        public SetStarredRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public SetStarredRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// No Order is set, so the body members are written alphabetically: ClassName, Code,
        /// CompanyCode, Label, Starred, UserCode.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public string ClassName
        {
            get
            {
                return _className;
            }
            set
            {
                _className = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public string Code
        {
            get
            {
                return _code;
            }
            set
            {
                _code = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public string Label
        {
            get
            {
                return _label;
            }
            set
            {
                _label = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public bool Starred
        {
            get
            {
                return _starred;
            }
            set
            {
                _starred = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public string CompanyCode
        {
            get
            {
                return _companyCode;
            }
            set
            {
                _companyCode = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public string UserCode
        {
            get
            {
                return _userCode;
            }
            set
            {
                _userCode = value;
            }
        }
        
        /// <summary>
        /// Exposes the IExtensibleDataObject store; its backing field is marked
        /// System.NonSerialized.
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

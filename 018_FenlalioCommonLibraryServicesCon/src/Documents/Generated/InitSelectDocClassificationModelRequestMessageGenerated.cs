/*
 * Defines a request message contract whose only body part is ControllerInitActionName, a string
 * passed through without checks. The two public constructors hand either an IRequestCaller or a
 * RequestMessageInfo to RequestMessageDataContract.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitSelectDocClassificationModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private string _controllerInitActionName;

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so outside code must go through one of the two public constructors and supply
        /// a caller or request info. Derived classes such as
        /// InitSelectDocClassificationModelRequestMessage chain to it.
        /// </summary>
        protected InitSelectDocClassificationModelRequestMessageGenerated() { }

        public InitSelectDocClassificationModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public InitSelectDocClassificationModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ControllerInitActionName
        {
            get
            {
                return this._controllerInitActionName;
            }
            set
            {
                this._controllerInitActionName = value;
            }
        }
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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

/*
 * Declares no body members for the proposal edit request; what it carries comes from
 * RequestMessageDataContract, and each of the three constructors forwards its argument to the
 * matching base constructor unchanged.
 */
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel;
using Fenlalio.Receiver.Services.Contracts.Core;

namespace Fenlalio.Receiver.Services.Contracts.Core.Generated 
{ 
    [System.ServiceModel.MessageContract()]
    public class InitProposalEditModelRequestMessageGenerated: Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject 
    {
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so outside code has to supply an IRequestCaller or a RequestMessageInfo to
        /// build the request.
        /// </summary>
        protected InitProposalEditModelRequestMessageGenerated() :
                    base()
        {
        }
        
        public InitProposalEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public InitProposalEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// Satisfies IExtensibleDataObject; the backing field is excluded from binary
        /// serialization.
        /// </summary>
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

/*
 * Declares no body members for the timestamp-information display request; the content comes from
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
    public class InitFenlalioReceiverReceiptTimeStampInformationDisplayModelRequestMessageGenerated: Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject 
    {
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so code outside this hierarchy must create the request from an IRequestCaller
        /// or a RequestMessageInfo.
        /// </summary>
        protected InitFenlalioReceiverReceiptTimeStampInformationDisplayModelRequestMessageGenerated() :
                    base()
        {
        }
        
        public InitFenlalioReceiverReceiptTimeStampInformationDisplayModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public InitFenlalioReceiverReceiptTimeStampInformationDisplayModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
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

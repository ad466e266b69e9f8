/*
 * Carries only the previous page key and the receiver receipt for the timestamp-information
 * display, unlike the attachment and general-information responses, which also carry signature,
 * certificate and document data. Both are MessageBodyMember parts stored exactly as given, and
 * null stays null.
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
    public class InitFenlalioReceiverReceiptTimeStampInformationDisplayModelResponseMessageGenerated: Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject 
    {
        /// <summary>
        /// Opaque string, returned exactly as it was set.
        /// </summary>
        private string _previousPageModelKey;
        /// <summary>
        /// The receipt is held by reference; the setter neither copies nor validates it.
        /// </summary>
        private ReceiverReceiptDataContract _fenlalioReceiverReceipt;
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMember()]
        public string PreviousPageModelKey
        {
            get
            {
                return this._previousPageModelKey;
            }
            set
            {
                this._previousPageModelKey = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public ReceiverReceiptDataContract FenlalioReceiverReceipt
        {
            get
            {
                return this._fenlalioReceiverReceipt;
            }
            set
            {
                this._fenlalioReceiverReceipt = value;
            }
        }
        
        /// <summary>
        /// Satisfies IExtensibleDataObject; not a body member, and its backing field is skipped by
        /// binary serialization.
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

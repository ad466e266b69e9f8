using System;
using System.ServiceModel;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Interop;


namespace Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.Generated
{
    // NOTE
    // NOTE     DO NOT CHANGE or ADD ANYTHING to these partial classes
    // NOTE
    [MessageContract()]
    public class JobControllerPerformActionResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// The ActionResult property.
        /// </summary> 
        [MessageBodyMember]
        public bool ActionResult
        {
            // Defaults to false, so a response whose ActionResult was never set reads as a failed
            // action.
            get { return _actionResult; }
            set { _actionResult = value; }
        }
        /// <summary>
        /// The ActionResult property.
        /// </summary> 
        private bool _actionResult;

        /// <summary>
        /// Unknown members do not survive binary serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        public ExtensionDataObject ExtensionData { get { return _extensionDataField; } set { _extensionDataField = value; } }
    }
}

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
    public class JobControllerPerformActionRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Protected so only the serializer uses it; callers pass a caller or request info.
        /// </summary>
        protected JobControllerPerformActionRequestMessageGenerated() : base() { }
        public JobControllerPerformActionRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        public JobControllerPerformActionRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }

        /// <summary>
        /// The JobName property.
        /// </summary> 
        [MessageBodyMember]
        public string JobName
        {
            // No attribute marks these members as required, so the service gets whatever is set,
            // null included.
            get { return _jobName; }
            set { _jobName = value; }
        }
        /// <summary>
        /// The JobName property.
        /// </summary> 
        private string _jobName;

        /// <summary>
        /// The HostName property.
        /// </summary> 
        [MessageBodyMember]
        public string HostName
        {
            // Together with JobName this names the job instance the action is meant for.
            get { return _hostName; }
            set { _hostName = value; }
        }
        /// <summary>
        /// The HostName property.
        /// </summary> 
        private string _hostName;

        /// <summary>
        /// The ActionToPerfom property.
        /// </summary> 
        [MessageBodyMember]
        public JobActionDataContract ActionToPerfom
        {
            // Carried as a data contract, so it may be null if the caller never sets it.
            get { return _actionToPerfom; }
            set { _actionToPerfom = value; }
        }
        /// <summary>
        /// The ActionToPerfom property.
        /// </summary> 
        private JobActionDataContract _actionToPerfom;

        /// <summary>
        /// Binary serialization drops the extension data.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        public ExtensionDataObject ExtensionData { get { return _extensionDataField; } set { _extensionDataField = value; } }
    }
}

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
    public class JobLogCreateNewEntryRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Protected for the serializer; callers give an IRequestCaller or RequestMessageInfo.
        /// </summary>
        protected JobLogCreateNewEntryRequestMessageGenerated() : base() { }
        public JobLogCreateNewEntryRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        public JobLogCreateNewEntryRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }

        /// <summary>
        /// The JobName property.
        /// </summary> 
        [MessageBodyMember]
        public string JobName
        {
            // A message contract member with no required rule, so null reaches the service.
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
            // Sent as given with no check, empty text included.
            get { return _hostName; }
            set { _hostName = value; }
        }
        /// <summary>
        /// The HostName property.
        /// </summary> 
        private string _hostName;

        /// <summary>
        /// The LogDateTime property.
        /// </summary> 
        [MessageBodyMember]
        public DateTime LogDateTime
        {
            // An unset DateTime is sent as DateTime.MinValue.
            get { return _logDateTime; }
            set { _logDateTime = value; }
        }
        /// <summary>
        /// The LogDateTime property.
        /// </summary> 
        private DateTime _logDateTime;

        /// <summary>
        /// The LogEvent property.
        /// </summary> 
        [MessageBodyMember]
        public JobEventDataContract LogEvent
        {
            // May be null; the request itself does not check it.
            get { return _logEvent; }
            set { _logEvent = value; }
        }
        /// <summary>
        /// The LogEvent property.
        /// </summary> 
        private JobEventDataContract _logEvent;

        /// <summary>
        /// The LogMessage property.
        /// </summary> 
        [MessageBodyMember]
        public string LogMessage
        {
            // Null and empty are both passed through as set.
            get { return _logMessage; }
            set { _logMessage = value; }
        }
        /// <summary>
        /// The LogMessage property.
        /// </summary> 
        private string _logMessage;

        /// <summary>
        /// Extension data survives only data contract round trips.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        public ExtensionDataObject ExtensionData { get { return _extensionDataField; } set { _extensionDataField = value; } }
    }
}

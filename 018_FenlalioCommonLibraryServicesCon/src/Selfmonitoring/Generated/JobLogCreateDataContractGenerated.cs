using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Interop;


namespace Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.Generated
{
    // NOTE
    // NOTE     DO NOT CHANGE or ADD ANYTHING to these partial classes
    // NOTE
    [Serializable]
    [DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/Selfmonitoring")]
    public class JobLogCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// The JobName property.
        /// </summary> 
        [DataMember(IsRequired = true)]
        public string JobName
        {
            // Required members fail deserialization when absent, but null set in code passes.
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
        [DataMember(IsRequired = true)]
        public string HostName
        {
            // Host name, job name and time together place the log entry.
            get { return _hostName; }
            set { _hostName = value; }
        }
        /// <summary>
        /// The HostName property.
        /// </summary> 
        private string _hostName;

        /// <summary>
        /// The JobDateTime property.
        /// </summary> 
        [DataMember(IsRequired = true)]
        public DateTime JobDateTime
        {
            // An unset value goes out as DateTime.MinValue.
            get { return _jobDateTime; }
            set { _jobDateTime = value; }
        }
        /// <summary>
        /// The JobDateTime property.
        /// </summary> 
        private DateTime _jobDateTime;

        /// <summary>
        /// The Event property.
        /// </summary> 
        [DataMember(IsRequired = true)]
        public JobEventDataContract Event
        {
            // Required, yet nothing here stops a null event set in code.
            get { return _event; }
            set { _event = value; }
        }
        /// <summary>
        /// The Event property.
        /// </summary> 
        private JobEventDataContract _event;

        /// <summary>
        /// The Message property.
        /// </summary> 
        [DataMember(IsRequired = false)]
        public string Message
        {
            // Optional, so an entry can be logged with no message.
            get { return _message; }
            set { _message = value; }
        }
        /// <summary>
        /// The Message property.
        /// </summary> 
        private string _message;

        /// <summary>
        /// The Id property.
        /// </summary> 
        [DataMember(IsRequired = true)]
        public long Id
        {
            // Id is sent even when it is still zero on a new entry.
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// The Id property.
        /// </summary> 
        private long _id;

        /// <summary>
        /// Not kept by binary serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        public ExtensionDataObject ExtensionData { get { return _extensionDataField; } set { _extensionDataField = value; } }
    }
}

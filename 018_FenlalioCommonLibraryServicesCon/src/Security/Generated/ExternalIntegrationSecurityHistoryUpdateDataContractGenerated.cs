using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Interop;


namespace Fenlalio.CommonLibrary.Services.Contracts.Security.Generated
{
    // NOTE
    // NOTE     DO NOT CHANGE or ADD ANYTHING to these partial classes
    // NOTE
    [Serializable]
    [DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/Security")]
    public class ExternalIntegrationSecurityHistoryUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// The CompanyCode property.
        /// </summary> 
        [DataMember(IsRequired = true)]
        public string CompanyCode
        {
            // Required on the wire, but a null value set in code is not rejected here.
            get { return _companyCode; }
            set { _companyCode = value; }
        }
        /// <summary>
        /// The CompanyCode property.
        /// </summary> 
        private string _companyCode;

        /// <summary>
        /// The UserCode property.
        /// </summary> 
        [DataMember(IsRequired = true)]
        public string UserCode
        {
            get { return _userCode; }
            set { _userCode = value; }
        }
        /// <summary>
        /// The UserCode property.
        /// </summary> 
        private string _userCode;

        /// <summary>
        /// The OperationName property.
        /// </summary> 
        [DataMember(IsRequired = false)]
        public string OperationName
        {
            get { return _operationName; }
            set { _operationName = value; }
        }
        /// <summary>
        /// The OperationName property.
        /// </summary> 
        private string _operationName;

        /// <summary>
        /// The Counter property.
        /// </summary> 
        [DataMember(IsRequired = true)]
        public int Counter
        {
            // No range check; the counter is sent exactly as set, including negative values.
            get { return _counter; }
            set { _counter = value; }
        }
        /// <summary>
        /// The Counter property.
        /// </summary> 
        private int _counter;

        /// <summary>
        /// The LastMessageTime property.
        /// </summary> 
        [DataMember(IsRequired = true)]
        public DateTime LastMessageTime
        {
            // An unset value goes out as DateTime.MinValue, since required only demands presence.
            get { return _lastMessageTime; }
            set { _lastMessageTime = value; }
        }
        /// <summary>
        /// The LastMessageTime property.
        /// </summary> 
        private DateTime _lastMessageTime;

        /// <summary>
        /// The Id property.
        /// </summary> 
        [DataMember(IsRequired = true)]
        public long Id
        {
            // Id is what identifies the row to update; zero is sent as is.
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// The Id property.
        /// </summary> 
        private long _id;

        /// <summary>
        /// The VersionNumber property.
        /// </summary> 
        [DataMember(IsRequired = true)]
        public int VersionNumber
        {
            // Only the update contract carries VersionNumber, so the service can compare it with
            // the stored row before writing; a create has none.
            get { return _versionNumber; }
            set { _versionNumber = value; }
        }
        /// <summary>
        /// The VersionNumber property.
        /// </summary> 
        private int _versionNumber;

        /// <summary>
        /// Extension data goes with data contract round trips only, never binary serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        public ExtensionDataObject ExtensionData { get { return _extensionDataField; } set { _extensionDataField = value; } }
    }
}

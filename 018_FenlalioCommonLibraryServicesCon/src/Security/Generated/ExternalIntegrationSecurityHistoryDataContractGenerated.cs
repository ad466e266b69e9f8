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
    public class ExternalIntegrationSecurityHistoryDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// The CompanyCode property.
        /// </summary> 
        [DataMember(IsRequired = true)]
        public string CompanyCode
        {
            // IsRequired makes a serialized message without CompanyCode fail to deserialize, but
            // nothing here rejects a null or empty value set in code.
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
            // Required on the wire like CompanyCode; together with it and OperationName this names
            // the counter being kept.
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
            // The only optional member of this contract, so a history row can be read back with no
            // operation name.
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
            // A plain int with no bounds check; zero, negative and overflowing values pass through
            // unchanged.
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
            // Required means the member must be present, and an unset DateTime is sent as
            // DateTime.MinValue rather than rejected.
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
            // Id is sent even when it is zero, since a required value type always has a value.
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// The Id property.
        /// </summary> 
        private long _id;

        /// <summary>
        /// The extension data is kept out of binary serialization; only the data contract
        /// serializer fills it, so a binary copy comes back with no unknown members.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        public ExtensionDataObject ExtensionData { get { return _extensionDataField; } set { _extensionDataField = value; } }
    }
}

/*
 * Update contract for a specific-hours record: the five create members plus a required
 * VersionNumber. All six members must be present for deserialization to succeed. They are written
 * alphabetically after any EntityDataContract members, so VersionNumber comes last and follows Id.
 * ExtensionData keeps elements this class does not recognize, so a newer sender's extra fields are
 * not lost on a round trip.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;


    [DataContract(Namespace="http://www.platform.example/commonlibrary/Common")]
    [Serializable]
    public class DateRuleSpecificHoursUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// The time members are strings that are stored exactly as received; nothing here parses or
        /// validates them.
        /// </summary>
        private string _dateRuleStartTime;
        private string _dateRuleEndTime;
        private string _dateRuleDefaultHour;
        private Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleSpecificWorkingDaysDataContract _dateRuleSpecificWorkingDays;
        private System.Int64 _id;
        private System.Int32 _versionNumber;


        [DataMember(IsRequired=true)]
        public string DateRuleStartTime
        {
            get { return _dateRuleStartTime; }
            set { _dateRuleStartTime = value; }
        }
        
        [DataMember(IsRequired=true)]
        public string DateRuleEndTime
        {
            get { return _dateRuleEndTime; }
            set { _dateRuleEndTime = value; }
        }
        
        [DataMember(IsRequired=true)]
        public string DateRuleDefaultHour
        {
            get { return _dateRuleDefaultHour; }
            set { _dateRuleDefaultHour = value; }
        }
        
        [DataMember(IsRequired=true)]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleSpecificWorkingDaysDataContract DateRuleSpecificWorkingDays
        {
            get { return _dateRuleSpecificWorkingDays; }
            set { _dateRuleSpecificWorkingDays = value; }
        }
        
        [DataMember(IsRequired=true)]
        public System.Int64 Id
        {
            get { return _id; }
            set { _id = value; }
        }
        
        /// <summary>
        /// VersionNumber is the one member that sets this contract apart from the create contract.
        /// It is a required 32-bit value that passes through with no check here.
        /// </summary>
        [DataMember(IsRequired=true)]
        public System.Int32 VersionNumber
        {
            get { return _versionNumber; }
            set { _versionNumber = value; }
        }
        
        /// <summary>
        /// Excluded from [Serializable] binary serialization; the data contract path uses the
        /// ExtensionData property.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}

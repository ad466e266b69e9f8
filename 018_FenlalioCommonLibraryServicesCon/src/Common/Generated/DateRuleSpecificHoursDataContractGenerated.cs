/*
 * Read-side contract for a specific-hours record, with the same five members as the create
 * contract. Each member is required, so a payload that lacks any of them fails to deserialize
 * instead of falling back to a default. In the serialized form the members appear alphabetically,
 * not in declaration order: DateRuleDefaultHour comes first and Id comes last. ExtensionData,
 * through IExtensibleDataObject, keeps elements this class does not know about.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;


    [DataContract(Namespace="http://www.platform.example/commonlibrary/Common")]
    [Serializable]
    public class DateRuleSpecificHoursDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// The three time values are strings with no parsing or format check here, and an empty
        /// string is carried as is.
        /// </summary>
        private string _dateRuleStartTime;
        private string _dateRuleEndTime;
        private string _dateRuleDefaultHour;
        private Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleSpecificWorkingDaysDataContract _dateRuleSpecificWorkingDays;
        private System.Int64 _id;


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
        
        /// <summary>
        /// Because Id is required, a missing Id fails deserialization rather than quietly becoming
        /// 0.
        /// </summary>
        [DataMember(IsRequired=true)]
        public System.Int64 Id
        {
            get { return _id; }
            set { _id = value; }
        }
        
        /// <summary>
        /// This field is excluded from [Serializable] binary serialization; DataContractSerializer
        /// reaches it through ExtensionData instead.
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

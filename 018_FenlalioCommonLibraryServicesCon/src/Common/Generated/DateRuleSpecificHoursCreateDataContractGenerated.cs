/*
 * Holds the values sent to create a specific-hours record: three time strings, a
 * DateRuleSpecificWorkingDaysDataContract and an Id. Every data member is required, so
 * deserialization fails when any one of them is missing. The serializer writes them in
 * alphabetical order, after any members of EntityDataContract: DateRuleDefaultHour,
 * DateRuleEndTime, DateRuleSpecificWorkingDays, DateRuleStartTime, Id. IExtensibleDataObject keeps
 * unrecognized incoming elements in ExtensionData so they survive a round trip.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;


    [DataContract(Namespace="http://www.platform.example/commonlibrary/Common")]
    [Serializable]
    public class DateRuleSpecificHoursCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
    {
        private string _dateRuleStartTime;
        private string _dateRuleEndTime;
        private string _dateRuleDefaultHour;
        private Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleSpecificWorkingDaysDataContract _dateRuleSpecificWorkingDays;
        private System.Int64 _id;


        /// <summary>
        /// The times are plain strings, and nothing here checks their format, so any text passes
        /// through exactly as sent.
        /// </summary>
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
        
        /// <summary>
        /// Required means only that the element must be present; a null working-days value is still
        /// written as a nil element and read back as null.
        /// </summary>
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
        /// [NonSerialized] keeps this field out of [Serializable] binary serialization, while
        /// DataContractSerializer works through the ExtensionData property.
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

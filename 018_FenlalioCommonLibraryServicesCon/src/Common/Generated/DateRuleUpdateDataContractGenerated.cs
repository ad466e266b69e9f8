/*
 * Describes a date-rule update. ValidationMessage, Target, Type, Id and VersionNumber are
 * required; the other eight members are optional. An optional member may be left out of the
 * payload, and then its nullable value or reference stays null after deserialization. Condition
 * holds a DateRuleCUDListDataContract, and SpecificWorkingHours holds a
 * DateRuleSpecificHoursDataContract, so one update can carry those nested contracts along with it.
 * The members are written in alphabetical order after any EntityDataContract members, so Condition
 * comes first and VersionNumber last. ExtensionData keeps elements this class does not recognize.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;


    [DataContract(Namespace="http://www.platform.example/commonlibrary/Common")]
    [Serializable]
    public class DateRuleUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
    {
        private string _validationMessage;
        private Fenlalio.CommonLibrary.Services.Contracts.Common.DateTypeDataContract _target;
        private Fenlalio.CommonLibrary.Services.Contracts.Common.DateSpecificRuleTypeDataContract _type;
        private System.Nullable<double> _minNumber;
        private System.Nullable<double> _maxNumber;
        private string _currencyCode;
        private string _requestUniqueName;
        private System.Nullable<int> _openingEnvelopeIndex;
        private Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleCUDListDataContract _condition;
        private System.Nullable<bool> _useDefaultWorkingHours;
        private Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleSpecificHoursDataContract _specificWorkingHours;
        private System.Int64 _id;
        private System.Int32 _versionNumber;


        /// <summary>
        /// Required only means the element must be present; a null ValidationMessage, Target or
        /// Type is still sent as a nil element.
        /// </summary>
        [DataMember(IsRequired=true)]
        public string ValidationMessage
        {
            get { return _validationMessage; }
            set { _validationMessage = value; }
        }
        
        [DataMember(IsRequired=true)]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.DateTypeDataContract Target
        {
            get { return _target; }
            set { _target = value; }
        }
        
        [DataMember(IsRequired=true)]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.DateSpecificRuleTypeDataContract Type
        {
            get { return _type; }
            set { _type = value; }
        }
        
        /// <summary>
        /// MinNumber and MaxNumber are nullable doubles that are independent of each other: either
        /// may be null, and no ordering between them is enforced here, so a MinNumber of 10 with a
        /// MaxNumber of 5 arrives as sent.
        /// </summary>
        [DataMember(IsRequired=false)]
        public System.Nullable<double> MinNumber
        {
            get { return _minNumber; }
            set { _minNumber = value; }
        }
        
        [DataMember(IsRequired=false)]
        public System.Nullable<double> MaxNumber
        {
            get { return _maxNumber; }
            set { _maxNumber = value; }
        }
        
        /// <summary>
        /// CurrencyCode and RequestUniqueName are free strings with no format check here; if either
        /// is absent, it reads back as null.
        /// </summary>
        [DataMember(IsRequired=false)]
        public string CurrencyCode
        {
            get { return _currencyCode; }
            set { _currencyCode = value; }
        }
        
        [DataMember(IsRequired=false)]
        public string RequestUniqueName
        {
            get { return _requestUniqueName; }
            set { _requestUniqueName = value; }
        }
        
        /// <summary>
        /// A nullable int, so an absent index is null, which stays distinct from an index of 0.
        /// </summary>
        [DataMember(IsRequired=false)]
        public System.Nullable<int> OpeningEnvelopeIndex
        {
            get { return _openingEnvelopeIndex; }
            set { _openingEnvelopeIndex = value; }
        }
        
        /// <summary>
        /// Condition is optional, and when it is left out the property is null rather than an empty
        /// list.
        /// </summary>
        [DataMember(IsRequired=false)]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleCUDListDataContract Condition
        {
            get { return _condition; }
            set { _condition = value; }
        }
        
        /// <summary>
        /// Has three states: true, false, or null when the element is absent.
        /// </summary>
        [DataMember(IsRequired=false)]
        public System.Nullable<bool> UseDefaultWorkingHours
        {
            get { return _useDefaultWorkingHours; }
            set { _useDefaultWorkingHours = value; }
        }
        
        /// <summary>
        /// This member refers to the read contract DateRuleSpecificHoursDataContract, not to the
        /// create or update variant.
        /// </summary>
        [DataMember(IsRequired=false)]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleSpecificHoursDataContract SpecificWorkingHours
        {
            get { return _specificWorkingHours; }
            set { _specificWorkingHours = value; }
        }
        
        /// <summary>
        /// Id and VersionNumber are both required, so an update that lacks either one fails to
        /// deserialize instead of defaulting to 0.
        /// </summary>
        [DataMember(IsRequired=true)]
        public System.Int64 Id
        {
            get { return _id; }
            set { _id = value; }
        }
        
        [DataMember(IsRequired=true)]
        public System.Int32 VersionNumber
        {
            get { return _versionNumber; }
            set { _versionNumber = value; }
        }
        
        /// <summary>
        /// Excluded from [Serializable] binary serialization; DataContractSerializer uses the
        /// ExtensionData property instead.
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

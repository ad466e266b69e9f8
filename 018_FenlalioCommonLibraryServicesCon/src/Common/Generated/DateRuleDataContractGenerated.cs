/*
 * Holds a date rule in the form published as the DateRule contract, with the same twelve data
 * members, types and required flags as the create contract. ValidationMessage, Target, Type and Id
 * must appear in incoming XML; the rest are optional. Its Condition still uses the list over the
 * create and update contracts, not this type.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	/// <summary>
	/// The derived DateRuleDataContract is published as DateRule; this base keeps its class name as
	/// its contract name.
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
	public class DateRuleDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
        /// <summary>
        /// Element order on the wire is alphabetical, not declaration order: for example, Condition
        /// is written before Id, and ValidationMessage comes last.
        /// </summary>
        private string _validationMessage;
        private DateTypeDataContract _target;
        private DateSpecificRuleTypeDataContract _type;
        private double? _minNumber;
        private double? _maxNumber;
        private string _currencyCode;
        private string _requestUniqueName;
        private int? _openingEnvelopeIndex;
        private DateRuleCUDListDataContract _condition;
        private bool? _useDefaultWorkingHours;
        private DateRuleSpecificHoursDataContract _specificWorkingHours;
        /// <summary>
        /// Being a non-nullable long, Id always has a value; a reader that meets XML without the
        /// element throws because of IsRequired.
        /// </summary>
        private long _id;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [DataMember(IsRequired = true)]
        public string ValidationMessage
        {
            get { return this._validationMessage; }
            set { this._validationMessage = value; }
        }

        [DataMember(IsRequired = true)]
        public DateTypeDataContract Target
        {
            get { return this._target; }
            set { this._target = value; }
        }

        [DataMember(IsRequired = true)]
        public DateSpecificRuleTypeDataContract Type
        {
            get { return this._type; }
            set { this._type = value; }
        }

        /// <summary>
        /// A missing element leaves the nullable at null rather than 0, and a nil element does the
        /// same.
        /// </summary>
        [DataMember(IsRequired = false)]
        public double? MinNumber
        {
            get { return this._minNumber; }
            set { this._minNumber = value; }
        }

        [DataMember(IsRequired = false)]
        public double? MaxNumber
        {
            get { return this._maxNumber; }
            set { this._maxNumber = value; }
        }

        [DataMember(IsRequired = false)]
        public string CurrencyCode
        {
            get { return this._currencyCode; }
            set { this._currencyCode = value; }
        }

        [DataMember(IsRequired = false)]
        public string RequestUniqueName
        {
            get { return this._requestUniqueName; }
            set { this._requestUniqueName = value; }
        }

        [DataMember(IsRequired = false)]
        public int? OpeningEnvelopeIndex
        {
            get { return this._openingEnvelopeIndex; }
            set { this._openingEnvelopeIndex = value; }
        }

        /// <summary>
        /// Holds a DateRuleCUDListDataContract, whose type arguments are the create and update rule
        /// contracts rather than DateRuleDataContract.
        /// </summary>
        [DataMember(IsRequired = false)]
        public DateRuleCUDListDataContract Condition
        {
            get { return this._condition; }
            set { this._condition = value; }
        }

        /// <summary>
        /// Three states: null when absent, otherwise true or false as sent.
        /// </summary>
        [DataMember(IsRequired = false)]
        public bool? UseDefaultWorkingHours
        {
            get { return this._useDefaultWorkingHours; }
            set { this._useDefaultWorkingHours = value; }
        }

        [DataMember(IsRequired = false)]
        public DateRuleSpecificHoursDataContract SpecificWorkingHours
        {
            get { return this._specificWorkingHours; }
            set { this._specificWorkingHours = value; }
        }

        [DataMember(IsRequired = true)]
        public long Id
        {
            get { return this._id; }
            set { this._id = value; }
        }

        #region IExtensibleDataObject Members

        /// <summary>
        /// Receives elements this contract does not know, so they survive a read-then-write round
        /// trip; it is not itself a DataMember.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }

        #endregion
	}
}

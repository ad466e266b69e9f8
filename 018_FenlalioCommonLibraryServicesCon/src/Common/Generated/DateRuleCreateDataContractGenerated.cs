/*
 * Holds the fields of a date rule in its create form as a DataContractSerializer contract on
 * EntityDataContract. ValidationMessage, Target, Type and Id must be present in incoming XML; the
 * other eight members are optional, and nullable where they are value types. IExtensibleDataObject
 * keeps unknown elements so they survive a round trip.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	/// <summary>
	/// DataContractSerializer goes by the DataContract and DataMember attributes, not by
	/// [Serializable]; with no Name set, the contract name is the class name.
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
	public class DateRuleCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
        /// <summary>
        /// No member sets an Order, so elements are written alphabetically after any base contract
        /// members: Condition, CurrencyCode, Id, MaxNumber, MinNumber, OpeningEnvelopeIndex,
        /// RequestUniqueName, SpecificWorkingHours, Target, Type, UseDefaultWorkingHours,
        /// ValidationMessage.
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
        /// A plain long, so an Id that was never set is 0 and is still written.
        /// </summary>
        private long _id;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// IsRequired makes reading fail with a SerializationException if the element is missing; a
        /// null string is still written as a nil element, since EmitDefaultValue keeps its default.
        /// </summary>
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
        /// An absent element reads back as null; the setters accept any pair of MinNumber and
        /// MaxNumber values.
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
        /// Typed as the list built over DateRuleCreateDataContract, which derives from this class,
        /// so the contract refers back to itself through its own subclass.
        /// </summary>
        [DataMember(IsRequired = false)]
        public DateRuleCUDListDataContract Condition
        {
            get { return this._condition; }
            set { this._condition = value; }
        }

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
        /// [NonSerialized] keeps this field out of binary serialization.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }

        #endregion
	}
}

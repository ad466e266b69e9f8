/*
 * Defines the data contract for creating a per-user counter. It holds the user and company codes,
 * a nested counter type contract, an integer value, an optional last-update time and an Id. Each
 * property only reads or writes its field. The serializer enforces which elements must be present,
 * and ExtensionData preserves elements it does not recognise.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	using System;

	using System.Runtime.Serialization;
	using System.ServiceModel;


	using Fenlalio.CommonLibrary.SOA;


    /// <summary>
    /// A data contract for the UserCounterCreate business entity.
    /// </summary>
    /// <remarks>
    /// date: 22/06/2019 12:06
	/// project: CommonLibrary
    /// </remarks>
    [Serializable()]
    [DataContract(Namespace="http://www.contracts.example/commonlibrary/Common")]
    public class UserCounterCreateDataContractGenerated: EntityDataContract, IExtensibleDataObject
    {

        #region Private Fields

        /// <summary>
        /// No Order is set, so members are written by name: CompanyCode, CounterType, CounterValue,
        /// Id, LastUpdateDate, UserCode.
        /// </summary>
        private string _userCode;
        private string _companyCode;
        private CounterTypeDataContract _counterType;
        private int _counterValue;
        /// <summary>
        /// LastUpdateDate is nullable, so "no date" is null rather than DateTime.MinValue.
        /// </summary>
        private Nullable<DateTime> _lastUpdateDate;
        private long _id;
        /// <summary>
        /// This field is excluded from [Serializable] field serialization and filled through
        /// ExtensionData.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #endregion

        #region Public Properties
        /// <summary>
        /// UserCode and CompanyCode must both appear as elements, or deserialization throws.
        /// </summary>
        [DataMember(IsRequired=true)]
        public string UserCode
        {
            get
            {
                return _userCode;
            }
            set
            {
                _userCode = value;
            }
        }

        [DataMember(IsRequired=true)]
        public string CompanyCode
        {
            get
            {
                return _companyCode;
            }
            set
            {
                _companyCode = value;
            }
        }

        /// <summary>
        /// CounterType is a nested data contract. Because IsRequired checks only that the element
        /// is present, a nil CounterType element still deserializes to null.
        /// </summary>
        [DataMember(IsRequired=true)]
        public CounterTypeDataContract CounterType
        {
            get
            {
                return _counterType;
            }
            set
            {
                _counterType = value;
            }
        }

        /// <summary>
        /// CounterValue is a 32-bit int with no range check here, so negative values pass through
        /// unchanged.
        /// </summary>
        [DataMember(IsRequired=true)]
        public int CounterValue
        {
            get
            {
                return _counterValue;
            }
            set
            {
                _counterValue = value;
            }
        }

        /// <summary>
        /// LastUpdateDate is optional. An omitted element leaves it null.
        /// </summary>
        [DataMember(IsRequired=false)]
        public Nullable<DateTime> LastUpdateDate
        {
            get
            {
                return _lastUpdateDate;
            }
            set
            {
                _lastUpdateDate = value;
            }
        }

        /// <summary>
        /// Id is required. An unset Id is sent as 0 because default values are emitted.
        /// </summary>
        [DataMember(IsRequired=true)]
        public long Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        /// <summary>
        /// ExtensionData is used only through IExtensibleDataObject and is not a data member.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }
        #endregion     

   }
}

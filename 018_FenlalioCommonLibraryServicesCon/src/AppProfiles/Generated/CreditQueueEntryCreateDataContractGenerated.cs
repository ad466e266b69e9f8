/*
 * Carries the fields for creating one credit queue entry: queue name, action, user and company
 * codes, an optional service code, transaction name and reference, an optional period, points per
 * use, a movement time, an optional expiration, a not-charged flag and an id. Data passes only
 * through plain get/set properties. DataContractSerializer reads and writes the [DataMember] ones,
 * orders them alphabetically within this class because none sets Order, and parks unrecognised
 * elements in ExtensionData.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

/// <summary>
/// Representes a Credit Queue Entry
/// </summary>
[DataContract(Namespace = "http://www.contracts.example/commonlibrary/AppProfiles")]
[System.SerializableAttribute()]
public class CreditQueueEntryCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
{
		private string _creditQueueName;
		private string _actionName;
		private string _userCode;
		private string _companyCode;
		private string _serviceCode;
		private string _transactionName;
		private string _transactionReference;
		private int? _period;
		/// <summary>
		/// PointsPerUse, Movement, NotCharged and Id are value types, so a fresh instance
		/// serializes them as 0, DateTime.MinValue, false and 0 rather than leaving them out.
		/// </summary>
		private int _pointsPerUse;
		private System.DateTime _movement;
		private System.DateTime? _expirationDate;
		private bool _notCharged;
		private long _id;

		[System.NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// IsRequired only demands that the element be present on deserialization, and a missing
		/// one raises SerializationException. A present element marked nil still passes and leaves
		/// the string null.
		/// </summary>
		[DataMember(IsRequired = true)]
		public string CreditQueueName
		{
			get { return _creditQueueName; }
			set { _creditQueueName = value; }
		}
		[DataMember(IsRequired = true)]
		public string ActionName
		{
			get { return _actionName; }
			set { _actionName = value; }
		}
		[DataMember(IsRequired = true)]
		public string UserCode
		{
			get { return _userCode; }
			set { _userCode = value; }
		}
		[DataMember(IsRequired = true)]
		public string CompanyCode
		{
			get { return _companyCode; }
			set { _companyCode = value; }
		}
		[DataMember(IsRequired = false)]
		public string ServiceCode
		{
			get { return _serviceCode; }
			set { _serviceCode = value; }
		}
		[DataMember(IsRequired = true)]
		public string TransactionName
		{
			get { return _transactionName; }
			set { _transactionName = value; }
		}
		[DataMember(IsRequired = true)]
		public string TransactionReference
		{
			get { return _transactionReference; }
			set { _transactionReference = value; }
		}
		/// <summary>
		/// Period and ExpirationDate are nullable and optional, so an absent element leaves them
		/// null, whereas an absent required value-type member fails deserialization.
		/// </summary>
		[DataMember(IsRequired = false)]
		public int? Period
		{
			get { return _period; }
			set { _period = value; }
		}
		[DataMember(IsRequired = true)]
		public int PointsPerUse
		{
			get { return _pointsPerUse; }
			set { _pointsPerUse = value; }
		}
		[DataMember(IsRequired = true)]
		public System.DateTime Movement
		{
			get { return _movement; }
			set { _movement = value; }
		}
		[DataMember(IsRequired = false)]
		public System.DateTime? ExpirationDate
		{
			get { return _expirationDate; }
			set { _expirationDate = value; }
		}
		[DataMember(IsRequired = true)]
		public bool NotCharged
		{
			get { return _notCharged; }
			set { _notCharged = value; }
		}
		[DataMember(IsRequired = true)]
		public long Id
		{
			get { return _id; }
			set { _id = value; }
		}

		/// <summary>
		/// Get or Set the Complex Type Extension Data
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	}
}

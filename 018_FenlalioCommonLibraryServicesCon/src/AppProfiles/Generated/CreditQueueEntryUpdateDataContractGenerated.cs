/*
 * Carries an update to a credit queue entry: the thirteen members of the create and read forms
 * plus a required VersionNumber, all plain get/set properties over private fields.
 * DataContractSerializer demands every IsRequired member when reading and throws
 * SerializationException when one is missing, so an update lacking VersionNumber or Id fails to
 * deserialize. Unknown elements go to ExtensionData and are written back on the next
 * serialization.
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
public class CreditQueueEntryUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
{
		private string _creditQueueName;
		private string _actionName;
		private string _userCode;
		private string _companyCode;
		private string _serviceCode;
		private string _transactionName;
		private string _transactionReference;
		private int? _period;
		private int _pointsPerUse;
		private System.DateTime _movement;
		private System.DateTime? _expirationDate;
		private bool _notCharged;
		private long _id;
		/// <summary>
		/// Only this update form carries a version number. Because it is an int, an instance whose
		/// VersionNumber is never set still serializes it as 0.
		/// </summary>
		private int _versionNumber;

		/// <summary>
		/// Marked NonSerialized because ExtensionDataObject cannot go through [Serializable] field
		/// serialization. A copy made that way loses the retained unknown elements.
		/// </summary>
		[System.NonSerialized]
		private ExtensionDataObject _extensionDataField;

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
		/// <summary>
		/// ServiceCode is the only optional string here. Leaving it out of a message yields null,
		/// while omitting any other string member fails deserialization.
		/// </summary>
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
		/// With no Order set, VersionNumber sorts last among this class's members on the wire,
		/// after UserCode.
		/// </summary>
		[DataMember(IsRequired = true)]
		public int VersionNumber
		{
			get { return _versionNumber; }
			set { _versionNumber = value; }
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

/*
 * Describes one credit queue resource configuration using the same eleven members, types and
 * required flags as the create form, each a plain get/set over a field. Through the derived
 * CreditQueueResourceConfigurationDataContract, it is the element type of the list that the
 * by-credit-queue-and-resource response returns in QueryResult. Within this class, members are
 * written alphabetically because none sets Order: CanGoNegative, CreditQueueId, CreditsToAdd,
 * ExpirationPeriod, FallBackCreditQueueName, Id, IsVisible, MonthPeriod, PreLoad, ResourceName,
 * UnLimited.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

/// <summary>
/// Represents a CreditQueueResourceConfiguration data
/// </summary>
[DataContract(Namespace = "http://www.contracts.example/commonlibrary/AppProfiles")]
[System.SerializableAttribute()]
public class CreditQueueResourceConfigurationDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
{
		private long _creditQueueId;
		private int? _monthPeriod;
		private int? _creditsToAdd;
		private int _preLoad;
		private int? _expirationPeriod;
		private string _resourceName;
		private string _fallBackCreditQueueName;
		private bool _unLimited;
		private bool _canGoNegative;
		private bool _isVisible;
		private long _id;

		/// <summary>
		/// Kept out of [Serializable] field serialization because ExtensionDataObject cannot be
		/// written that way. It only serves DataContractSerializer round-trips.
		/// </summary>
		[System.NonSerialized]
		private ExtensionDataObject _extensionDataField;

		[DataMember(IsRequired = true)]
		public long CreditQueueId
		{
			get { return _creditQueueId; }
			set { _creditQueueId = value; }
		}
		[DataMember(IsRequired = false)]
		public int? MonthPeriod
		{
			get { return _monthPeriod; }
			set { _monthPeriod = value; }
		}
		[DataMember(IsRequired = false)]
		public int? CreditsToAdd
		{
			get { return _creditsToAdd; }
			set { _creditsToAdd = value; }
		}
		[DataMember(IsRequired = true)]
		public int PreLoad
		{
			get { return _preLoad; }
			set { _preLoad = value; }
		}
		[DataMember(IsRequired = false)]
		public int? ExpirationPeriod
		{
			get { return _expirationPeriod; }
			set { _expirationPeriod = value; }
		}
		[DataMember(IsRequired = true)]
		public string ResourceName
		{
			get { return _resourceName; }
			set { _resourceName = value; }
		}
		/// <summary>
		/// FallBackCreditQueueName is the one optional string here, so it may be absent and read as
		/// null, whereas ResourceName must be present.
		/// </summary>
		[DataMember(IsRequired = false)]
		public string FallBackCreditQueueName
		{
			get { return _fallBackCreditQueueName; }
			set { _fallBackCreditQueueName = value; }
		}
		[DataMember(IsRequired = true)]
		public bool UnLimited
		{
			get { return _unLimited; }
			set { _unLimited = value; }
		}
		[DataMember(IsRequired = true)]
		public bool CanGoNegative
		{
			get { return _canGoNegative; }
			set { _canGoNegative = value; }
		}
		[DataMember(IsRequired = true)]
		public bool IsVisible
		{
			get { return _isVisible; }
			set { _isVisible = value; }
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

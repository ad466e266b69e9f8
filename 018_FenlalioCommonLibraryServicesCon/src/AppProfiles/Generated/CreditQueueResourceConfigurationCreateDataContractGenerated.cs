/*
 * Carries the settings for creating one resource configuration on a credit queue: the queue id, a
 * resource name, an optional month period, credits to add, expiration period and fallback queue
 * name, a preload count, three flags and an id. Every property simply reads or writes its field.
 * DataContractSerializer handles the [DataMember] members and keeps unrecognised elements in
 * ExtensionData so they survive a read-and-write pass.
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
public class CreditQueueResourceConfigurationCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
{
		/// <summary>
		/// CreditQueueId is a plain long that is required on read. A fresh instance sends it as 0
		/// unless the caller assigns it.
		/// </summary>
		private long _creditQueueId;
		/// <summary>
		/// MonthPeriod, CreditsToAdd and ExpirationPeriod are optional nullable ints, so an absent
		/// element yields null. PreLoad, by contrast, is a required int that must always appear.
		/// </summary>
		private int? _monthPeriod;
		private int? _creditsToAdd;
		private int _preLoad;
		private int? _expirationPeriod;
		private string _resourceName;
		private string _fallBackCreditQueueName;
		/// <summary>
		/// The three bool flags are required and non-nullable, so an incoming message must state
		/// each one, and an unset instance serializes them as false.
		/// </summary>
		private bool _unLimited;
		private bool _canGoNegative;
		private bool _isVisible;
		private long _id;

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

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

/// <summary>
/// Represents a request message for the CreditQueueResourceConfigurationByCreditQueueAndResource operation on the bus
/// </summary>
[MessageContract()]
public class CreditQueueResourceConfigurationByCreditQueueAndResourceRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
{
		/// <summary>
		/// Body member of the message contract; the queue and resource lookup is carried in this
		/// name.
		/// </summary>
		private string _resourceName;
		/// <summary>
		/// Nullable, so a caller can leave the choice unset instead of forcing true or false.
		/// </summary>
		private bool? _getAuditFields;

		/// <summary>
		/// Not written by binary serialization.
		/// </summary>
		[System.NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Internal Usage (prevents empty construction)
		/// </summary>
		protected CreditQueueResourceConfigurationByCreditQueueAndResourceRequestMessageGenerated() : base()
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="reqCaller"></param>
		public CreditQueueResourceConfigurationByCreditQueueAndResourceRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		/// <summary>
		/// Constructor by RequestMessageInfo
		/// </summary>
		/// <param name="reqInfo"></param>
		public CreditQueueResourceConfigurationByCreditQueueAndResourceRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}

		/// <summary>
		/// Optional by default under a message contract, so a missing element leaves the name null.
		/// </summary>
		[MessageBodyMember()]
		public string ResourceName
		{
			get { return _resourceName; }
			set { _resourceName = value; }
		}
		/// <summary>
		/// Null leaves the audit field choice unspecified.
		/// </summary>
		[MessageBodyMember()]
		public bool? GetAuditFields
		{
			get { return _getAuditFields; }
			set { _getAuditFields = value; }
		}

		/// <summary>
		/// Get or Set the Complex Type Extension Data
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			// Keeps unknown content from newer senders across a read and resend.
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	}
}

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

/// <summary>
/// Represents a response message for the CreditQueueResourceConfigurationByCreditQueueAndResource operation on the bus
/// </summary>
[MessageContract()]
public class CreditQueueResourceConfigurationByCreditQueueAndResourceResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
{
		/// <summary>
		/// Returns a list because the lookup can match several configurations; an empty list means
		/// none matched.
		/// </summary>
		private CustomListDataContract<CreditQueueResourceConfigurationDataContract> _queryResult;

		/// <summary>
		/// Not part of binary serialization.
		/// </summary>
		[System.NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Message Body
		/// </summary>
		[MessageBodyMember()]
		public CustomListDataContract<CreditQueueResourceConfigurationDataContract> QueryResult
		{
			get { return _queryResult; }
			set { _queryResult = value; }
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

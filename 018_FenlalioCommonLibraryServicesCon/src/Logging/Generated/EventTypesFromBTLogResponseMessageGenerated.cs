/*
 * Holds the EventTypesFromBTLog result as one WCF message body element, QueryResult, a list of
 * result-set rows that stays null until something assigns it. ExtensionData keeps any incoming
 * members this type does not recognise, so they survive a round trip through the
 * DataContractSerializer.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;

	[MessageContract]
	public class EventTypesFromBTLogResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Logging.EventTypesFromBTLogQueryResultSetDataContract> _queryResult;

		[MessageBodyMember]
		public CustomListDataContract<EventTypesFromBTLogQueryResultSetDataContract> QueryResult
		{
			get
			{
				return _queryResult;
			}
			set
			{
				_queryResult = value;
			}
		}

		#region IExtensibleDataObject Members

		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		public ExtensionDataObject ExtensionData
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

/*
 * Carries a query result list back as the single body part of a message contract. ExtensionData
 * has neither a body nor a header attribute, so it is not written into the message, and the list
 * wrapper and result-set types live elsewhere.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated
{
	[MessageContract]
	public class GetDeployedApplicationInfoResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		private SOA.CustomListDataContract<GetDeployedApplicationInfoQueryResultSetDataContract> _queryResult;

		[MessageBodyMember]
		public SOA.CustomListDataContract<GetDeployedApplicationInfoQueryResultSetDataContract> QueryResult
		{
			get { return _queryResult; }
			set { _queryResult = value; }
		}

		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	}
}

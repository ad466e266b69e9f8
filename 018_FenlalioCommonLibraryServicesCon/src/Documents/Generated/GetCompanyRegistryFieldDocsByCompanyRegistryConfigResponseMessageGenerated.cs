/*
 * Response body for the company-registry field document query, returning its rows in QueryResult
 * as a CustomListDataContract of result-set contracts. The list starts null and the setter keeps
 * the caller's reference, so later changes to that list show through this message. ExtensionData
 * holds undeclared elements for round trips.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
	[MessageContract]
	public class GetCompanyRegistryFieldDocsByCompanyRegistryConfigResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		private CustomListDataContract<GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetDataContract> _queryResult;
		[NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		[MessageBodyMember]
		public CustomListDataContract<GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetDataContract> QueryResult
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
		
		public GetCompanyRegistryFieldDocsByCompanyRegistryConfigResponseMessageGenerated()
		{
		}
	}
}

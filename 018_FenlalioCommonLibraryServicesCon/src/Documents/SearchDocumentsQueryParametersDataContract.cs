namespace Fenlalio.CommonLibrary.Services.Contracts.Documents {
	using System;
	using System.Runtime.Serialization;

	/// <summary>
	/// Contract for represent search documents query parameters.
	/// </summary>
	[DataContract(Name = "SearchDocumentsQueryParameters", Namespace = "http://www.alnedex.pt/commonlibrary/Documents")]
	[Serializable()]
	public class SearchDocumentsQueryParametersDataContract : Generated.SearchDocumentsQueryParametersDataContractGenerated {
	}
}

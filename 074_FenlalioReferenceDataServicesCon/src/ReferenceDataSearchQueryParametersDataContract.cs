namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
	using System.Runtime.Serialization;

	/// <summary>
	/// Data contract ReferenceDataSearchQueryParametersDataContract. Implementation of Data Contract ReferenceDataSearchQueryParametersDataContractGenerated
	/// </summary>
	[System.Serializable]											
	[DataContract(Name = "ReferenceDataSearchQueryParameters", Namespace = "http://contracts.example/referencedata/Core")]
	public partial class ReferenceDataSearchQueryParametersDataContract : Generated.ReferenceDataSearchQueryParametersDataContractGenerated
    {
    }
}

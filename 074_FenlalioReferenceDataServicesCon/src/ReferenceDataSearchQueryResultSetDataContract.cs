namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
	using System.Runtime.Serialization;

	/// <summary>
	/// Data contract ReferenceDataSearchQueryResultSetDataContract. Implementation of Data Contract ReferenceDataSearchQueryResultSetDataContractGenerated
	/// </summary>
	[System.Serializable]											
	[DataContract(Name = "ReferenceDataSearchQueryResultSet", Namespace = "http://contracts.example/referencedata/Core")]
	public partial class ReferenceDataSearchQueryResultSetDataContract : Generated.ReferenceDataSearchQueryResultSetDataContractGenerated
    {
    }
}

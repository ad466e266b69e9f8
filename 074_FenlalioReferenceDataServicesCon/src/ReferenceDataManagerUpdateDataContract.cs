namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
	using System.Runtime.Serialization;

	/// <summary>
	/// Data contract ReferenceDataManagerUpdateDataContract. Implementation of Data Contract ReferenceDataManagerUpdateDataContractGenerated
	/// </summary>
	[System.Serializable]											
	[DataContract(Name = "ReferenceDataManagerUpdate", Namespace = "http://contracts.example/referencedata/Core")]
	public partial class ReferenceDataManagerUpdateDataContract : Generated.ReferenceDataManagerUpdateDataContractGenerated
    {
    }
}

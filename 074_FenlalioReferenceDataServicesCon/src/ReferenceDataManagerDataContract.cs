namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
	using System.Runtime.Serialization;

	/// <summary>
	/// Data contract ReferenceDataManagerDataContract. Implementation of Data Contract ReferenceDataManagerDataContractGenerated
	/// </summary>
	[System.Serializable]											
	[DataContract(Name = "ReferenceDataManager", Namespace = "http://contracts.example/referencedata/Core")]
	public partial class ReferenceDataManagerDataContract : Generated.ReferenceDataManagerDataContractGenerated
    {
    }
}

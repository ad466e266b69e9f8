namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
	using System.Runtime.Serialization;

	/// <summary>
	/// Data contract ReferenceDataManagerCreateDataContract. Implementation of Data Contract ReferenceDataManagerCreateDataContractGenerated
	/// </summary>
	[System.Serializable]											
	[DataContract(Name = "ReferenceDataManagerCreate", Namespace = "http://contracts.example/referencedata/Core")]
	public partial class ReferenceDataManagerCreateDataContract : Generated.ReferenceDataManagerCreateDataContractGenerated
    {
    }
}

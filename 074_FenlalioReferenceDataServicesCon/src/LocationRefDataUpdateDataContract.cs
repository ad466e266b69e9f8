namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
	using System.Runtime.Serialization;

	/// <summary>
	/// Data contract LocationRefDataUpdateDataContract. Implementation of Data Contract LocationRefDataUpdateDataContractGenerated
	/// </summary>
	[System.Serializable]											
	[DataContract(Name = "LocationRefDataUpdate", Namespace = "http://contracts.example/referencedata/Core")]
	public partial class LocationRefDataUpdateDataContract : Generated.LocationRefDataUpdateDataContractGenerated
    {
    }
}

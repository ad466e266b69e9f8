namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
	using System.Runtime.Serialization;

	/// <summary>
	/// Data contract LocationRefDataDataContract. Implementation of Data Contract LocationRefDataDataContractGenerated
	/// </summary>
	[System.Serializable]											
	[DataContract(Name = "LocationRefData", Namespace = "http://contracts.example/referencedata/Core")]
	public partial class LocationRefDataDataContract : Generated.LocationRefDataDataContractGenerated
    {
    }
}

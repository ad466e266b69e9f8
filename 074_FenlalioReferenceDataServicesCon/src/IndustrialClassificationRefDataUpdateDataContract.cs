/*
 * Gives the generated industrial classification update type its public contract name,
 * IndustrialClassificationRefDataUpdate, in the Core namespace, and adds no members of its own.
 */
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    /// <summary>
    /// Every member and its order on the wire comes from the generated base class.
    /// </summary>
    [System.Serializable]
	[System.Runtime.Serialization.DataContract(Name = "IndustrialClassificationRefDataUpdate", Namespace = "http://www.vendor.example/referencedata/Core")]
	public class IndustrialClassificationRefDataUpdateDataContract : Fenlalio.ReferenceData.Services.Contracts.Core.Generated.IndustrialClassificationRefDataUpdateDataContractGenerated
	{
	}
}

// IndustrialClassificationRefDataUpdateDataContractGenerated is held in Generated/Core.IndustrialClassificationRefDataUpdateDataContractGenerated.cs.

/*
 * Binds the CUDListDataContract to the language create and update contracts. No Name is given, so
 * its data contract name is the class name.
 */
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    [System.Serializable]
	[System.Runtime.Serialization.DataContract(Namespace = "http://www.vendor.example/referencedata/Core")]
	public class LanguageRefDataCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<LanguageRefDataCreateDataContract, LanguageRefDataUpdateDataContract>
	{
	}
}

namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
	using System.Collections.Generic;

	/// <summary>
	/// List Data contract of ReferenceDataManagerCUDListDataContract. Extension of CUDListDataContract.
	/// </summary>
	[System.Serializable]
	[System.Runtime.Serialization.DataContract(Namespace = "http://contracts.example/referencedata/Core")]
	public partial class ReferenceDataManagerCUDListDataContract : CommonLibrary.SOA.CUDListDataContract<ReferenceDataManagerCreateDataContract, ReferenceDataManagerUpdateDataContract>
    {
    }
}

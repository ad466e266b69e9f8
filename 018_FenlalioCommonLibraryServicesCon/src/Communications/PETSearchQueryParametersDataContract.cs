namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
	///<summary>
	///Describes a pet search request 
	///</summary>

	public partial class PETSearchQueryParametersDataContract : Generated.PETSearchQueryParametersDataContractGenerated
	{
	}
}

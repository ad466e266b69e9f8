namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
	///<summary>
	///Describes an outboxitem search request 
	///</summary>

	public partial class OutboxItemSearchQueryParametersDataContract : Generated.OutboxItemSearchQueryParametersDataContractGenerated
	{
	}
}

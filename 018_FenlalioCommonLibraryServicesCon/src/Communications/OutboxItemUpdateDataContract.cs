namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
	public partial class OutboxItemUpdateDataContract : Generated.OutboxItemUpdateDataContractGenerated
	{
	}
}

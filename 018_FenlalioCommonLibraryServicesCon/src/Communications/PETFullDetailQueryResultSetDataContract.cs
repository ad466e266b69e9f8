namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
	public partial class PETFullDetailQueryResultSetDataContract : Generated.PETFullDetailQueryResultSetDataContractGenerated
	{
	}
}

namespace Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions
{	
	public partial class RunBatchInputBusinessTransactionInput : RunBatchInputBusinessTransactionInputGenerated
    {
	}
}

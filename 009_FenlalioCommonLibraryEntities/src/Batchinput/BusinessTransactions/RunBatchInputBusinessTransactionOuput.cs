namespace Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions
{	
	public partial class RunBatchInputBusinessTransactionOuput : RunBatchInputBusinessTransactionOuputGenerated
    {	
	}
}

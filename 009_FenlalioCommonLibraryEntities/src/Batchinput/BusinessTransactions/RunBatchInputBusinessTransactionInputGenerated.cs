/*
 * Carries the batch-input process whose file is run, plus an optional list of typed, named
 * parameters.
 */
#region Using Directives


#endregion

namespace Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions
{	
	public partial class RunBatchInputBusinessTransactionInputGenerated 
    {	
	
		public BatchInputProcess BatchInputProcess { get; set; }
		public Fenlalio.CommonLibrary.Collections.CustomList<BatchInputProcessParameter> Parameters { get; set; }
	
	}
}

/*
 * Result of a batch-input run: the temporary archive id and file name of the exported file, both
 * null when nothing was exported.
 */
#region Using Directives

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;

#endregion

namespace Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions
{
	public partial class RunBatchInputBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
		public string ExportedFileId { get; set; }
		public string ExportedFileName { get; set; }

	}
}

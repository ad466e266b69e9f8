using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using CodeMadeSimple.Common.ErrorHandling;
using Fenlalio.CommonLibrary.Common.ErrorHandling;
using Fenlalio.CommonLibrary.Entities.Documents.Events;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	public partial class FileGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		/// <summary>
		/// The single file found; it stays null before execution.
		/// </summary>
		public File QueryResult{ get; set; }
	}
}

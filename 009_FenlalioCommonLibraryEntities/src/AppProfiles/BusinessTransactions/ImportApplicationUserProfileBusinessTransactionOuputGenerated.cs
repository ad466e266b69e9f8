/*
 * Import result returned to the caller: IdError stays null unless the loader reports a file-level
 * error, LinesSucesso falls back to 0 when no count is reported, and ImportErrors holds one entry
 * per data error.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	/// <summary>
    /// Class that represents the Output of the BusinessTransaction
	/// </summary>
	public partial class ImportApplicationUserProfileBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public IdErrorEnum? IdError
		{
			get; set;
		}

		public int LinesSucesso
		{
			get; set;
		}

		public CustomList<ErrorsImport> ImportErrors
		{
			get; set;
		}
	}
}

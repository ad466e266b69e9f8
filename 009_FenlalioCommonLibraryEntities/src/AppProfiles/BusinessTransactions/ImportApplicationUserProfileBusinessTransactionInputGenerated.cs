/*
 * Describes the uploaded file to import; ImportApplicationUserProfileBusinessTransaction passes
 * UploadedFileId to the profile loader as the file to process, together with the current context.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	/// <summary>
    /// Class that represents the Input of the BusinessTransaction
	/// </summary>
	public partial class ImportApplicationUserProfileBusinessTransactionInputGenerated
	{
		public string UploadedFileId
		{
			get; set;
		}

		public string UploadedFileName
		{
			get; set;
		}

		public string UploadedFileLocation
		{
			get; set;
		}
	}
}

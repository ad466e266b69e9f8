/*
 * Runs a batch import of application user profiles from an uploaded file and reports the outcome.
 * ExecuteInternal hands the file id and current context to an AppProfileLoader. It copies the
 * loader's per-error messages into ErrorsImport items and fills the output with the imported-line
 * count, any file-level error and that error list. It then records a process label and an event
 * whose description and result depend on whether the loader saw a file error or any data error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class ImportApplicationUserProfileBusinessTransaction : ImportApplicationUserProfileBusinessTransactionGenerated
    {
		/// <summary>
		/// Constructor that receives as arguments the <i>ApplicationInfo</i>, <i>SessionInfo</i> and <i>ProcessInfo</i> objects.
		/// </summary>
		/// <param name="applicationInfo">Application Info</param>
		/// <param name="sessionInfo">Session Info</param>
		/// <param name="processInfo">Process Info</param>
        public ImportApplicationUserProfileBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}
		/// <summary>
		/// Constructor that receives as argument the BusinessTransaction object that is calling this BT.
		/// </summary>
		/// <param name="parent">Parent BusinessTransaction object that is calling this BT</param>
		public ImportApplicationUserProfileBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}
		public ImportApplicationUserProfileBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) 
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}


		protected override void ExecuteInternal()
		{
            // Output is created before the loader runs, and every value later placed in it is read
            // from the loader's ImportProcessResult after Process returns.
            Output = new ImportApplicationUserProfileBusinessTransactionOuput();
			AppProfileLoader loader = new AppProfileLoader();
			CustomList<ErrorsImport> allErrors = new CustomList<ErrorsImport>();
			loader.Process(Input.UploadedFileId, BusinessTransaction.CurrentContext);
			// Each key/value pair becomes one ErrorsImport item; two concatenated entries yield
			// two items, and none yields an empty list rather than null.
			foreach (KeyValuePair<IdErrorEnum, string> keyValue1 in loader.ImportProcessResult.DataErrorsConcatenated)
			{
				ErrorsImport singleError = new ErrorsImport(); 
				singleError.IdError = keyValue1.Key;
				singleError.ErrorValue = keyValue1.Value;
				allErrors.Add(singleError);
			}
			// A null count from the loader is reported as 0 lines.
			Output.LinesSucesso = loader.ImportProcessResult.NumberOfItemsImported ?? 0;
			Output.IdError = loader.ImportProcessResult.FileError;
			Output.ImportErrors = allErrors;
			// Local time, captured once and shown in the event description for either outcome.
			DateTime d = DateTime.Now;
			EventHelper.FillBusinessTransactionProcessInfo(BusinessTransaction.CurrentContext, null, null, null, null, "AppProfiles Batch Import");
			// Failure is judged from FileError and DataErrors, not from the concatenated list
			// copied above; a file error alone marks the run as Error even when some lines were
			// imported.
			if (loader.ImportProcessResult.FileError != null || loader.ImportProcessResult.DataErrors.Any())
			{
				SetEventDescription(string.Format("Unsuccessful batch import  {0}: {1}", BusinessTransaction.CurrentContext.LoginCompanyCode, d));
				SetEventResult(BTResultEnum.Error);
			}
			else
			{
				// With company code C and 12 imported lines, the description ends in ": 12 lines".
				SetEventDescription(string.Format("Successful batch import  {0}: {1}: {2} lines", BusinessTransaction.CurrentContext.LoginCompanyCode, d, Output.LinesSucesso));
				SetEventResult(BTResultEnum.Without_Errors);
			}
		}
    }
}

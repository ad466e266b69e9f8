/*
 * Exports the application profiles as an Excel workbook, stores it as a temporary archive file and
 * registers it as a temporary document owned by the current user. ExecuteInternal writes the
 * workbook to a memory stream and uploads its bytes through ClientArchive under a translated file
 * name. It then runs CreateTempDocumentBusinessTransaction as a child with the returned location
 * and copies the child's DocumentID into Output.ExportedDocId. An ArchiveClientException raised
 * anywhere in that sequence is logged and becomes one translated message in Output.ErrorList.
 * Other exceptions propagate.
 */
using System.Linq;
using System.Transactions;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.BusinessTransactions;
using System.IO;
using AlneDex.Archive.Client;
using AlneDex.Archive.Client.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using CoreHelper = Fenlalio.Translator.Services.Contracts.Core.TranslatorManager;
using CommonLibrarySentences = Fenlalio.CommonLibrary.EntitiesBase.Helpers.CommonLibrarySentences;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions {
    public class ExportExcelApplicationProfilesBusinessTransactionInput: ExportExcelApplicationProfilesBusinessTransactionInputGenerated  {
    }

    public class ExportExcelApplicationProfilesBusinessTransactionOuput : ExportExcelApplicationProfilesBusinessTransactionOuputGenerated {
    }

    public class ExportExcelApplicationProfilesBusinessTransaction : ExportExcelApplicationProfilesBusinessTransactionGenerated  {
        public ExportExcelApplicationProfilesBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
        : base(applicationInfo,  sessionInfo,  processInfo){ SetEventInfo(); }
        
        public ExportExcelApplicationProfilesBusinessTransaction(BusinessTransaction parent)
        : base(parent.ApplicationInfo,  parent.SessionInfo,  parent.ProcessInfo){ SetEventInfo(); }

        public ExportExcelApplicationProfilesBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable){ SetEventInfo(); }

        protected override void ExecuteInternal() {
            Output = new ExportExcelApplicationProfilesBusinessTransactionOuput();

	        var errors = new CustomList<string>();
	        var clientArchive = new ClientArchive();
	        try {
		        // Declared outside the using block, so both values are still available after the
		        // stream is disposed.
		        string fileName;
		        string fileLocation;

		        using (var fileStream = new MemoryStream()) {
            	    Fenlalio.CommonLibrary.EntitiesBase.AppProfiles.ApplicationProfilesToExcel.ToExcel(fileStream);
                    fileStream.Position = 0;

		        	// The translated sentence gives the base name, with
		        	// ApplicationProfileFormTemplate passed as its default value. When that
		        	// default is used, the file is named ApplicationProfileFormTemplate.xlsx.
		        	fileName = $"{CoreHelper.GetSentenceValue("CommonLibrary.AppProfiles.AppProfilesMessages.AppProfilesExcelFileName", (Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract)14, "ApplicationProfileFormTemplate")}.xlsx";
		        	fileLocation = clientArchive.StoreTempFileFromByteArr(fileName, fileStream.ToArray(), CurrentContext.ResponsibleUser, CurrentContext.LoginCompanyCode);
		        }

		        // Passing this as the parent gives the child this transaction's application,
		        // session and process info. The using block disposes the child after its output
		        // has been read.
		        using(var createDoc = new CreateTempDocumentBusinessTransaction(this)) {
		        	createDoc.Input = new CreateTempDocumentBusinessTransactionInput();
		        	createDoc.Input.FileName = fileName;
		        	createDoc.Input.FileSize = 0;
		        	createDoc.Input.FileId = fileLocation;
		        	// The document gets exactly one owner, the current user, with owner type User.
		        	createDoc.Input.Owners = new CustomList<Owner> { new Owner() {Code = CurrentContext.GetUserCode(), OwnerType = "User"} };

		        	createDoc.Execute();
		        	Output.ExportedDocId = createDoc.Output.DocumentID;
		        }
	        } catch (ArchiveClientException e) {
	        	// Only archive client failures are caught here. In that case ExportedDocId keeps
	        	// its default of 0 unless it was already set.
	        	LogHelper.Instance.Error(e);
                errors.Add(CoreHelper.GetSentenceValue(CommonLibrarySentences.CommonMessages.ArchiveStoringFileError, (Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract)14, CommonLibrarySentences.CommonMessages.ArchiveStoringFileError_DefaultValue));
	        }

	        // Set on every path that reaches this line, so a successful run returns an empty list
	        // rather than null.
	        Output.ErrorList = errors;
        }
    }
}

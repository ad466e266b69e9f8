/*
 * Exports a message's clarification questions to a protected Excel workbook and stores that
 * workbook through the archive client. ExecuteInternal runs a fixed sequence. It builds a per-run
 * working directory under the configured bucket folder, then loads the translated header captions
 * and the active question types. It then writes the sheet, saves it to disk and archives the saved
 * file. Fields set in earlier steps feed later ones: WriteRow reads the captions and
 * QuestionsType, and fileName and fileList carry the saved file from ExportQuestions to SaveFiles.
 * Protection locks every cell except the question type identifier and reply columns, so only those
 * can still be edited.
 */
using System;
using System.IO;
using Fenlalio.CommonLibrary.BusinessTransactions;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.Translator.Services.Contracts.Core;
using Aspose.Cells;
using System.Configuration;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Community.Contracts.SupportData;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
    public class ExportMessageQuestionsBusinessTransaction : ExportMessageQuestionsBusinessTransactionGenerated
    {
        #region LabelField
        /// <summary>
        /// Header captions for the eight sheet columns, in column order. LoadHeaderTranslations
        /// fills them in languageCode and CreateHeaderRows writes them, so they are null until that
        /// load has run.
        /// </summary>
        protected string CLARIFICATION_REFERENCE;
        protected string PROCEDURE_REFERENCE;
        protected string COMPANY_NAME;
        protected string COMPANY_NIT;
        protected string QUESTION_TYPE_UI;
        protected string QUESTION_TYPE;
        protected string DESCRIPTION;
        protected string REPLY;
        #endregion LabelField
        private string workingDirectory;
        /// <summary>
        /// Name of the xlsx built by ExportQuestions; SaveFiles reuses it as the archive file name.
        /// </summary>
        private string fileName;

        /// <summary>
        /// Language for every translated caption, the sheet name and the file name, copied from
        /// Input at the start of ExecuteInternal.
        /// </summary>
        protected string languageCode;
        protected int maxNumberOfLinesToRetrieveFromDB;
        protected int maxNumberOfLinesToExport;

        /// <summary>
        /// Each saved file as a pair of full disk path and file name; SaveFiles archives only the
        /// first entry.
        /// </summary>
        private List<KeyValuePair<string, string>> fileList;

        protected int numberOfFile = 1;
        /// <summary>
        /// Question types as identifier-to-description pairs, filled by LoadQuestionTypeValues and
        /// read by WriteRow to put a readable description beside each question's identifier.
        /// </summary>
        private CustomList<StringValuePair> QuestionsType;

        /// <summary>
        /// Through the generated base, this constructor runs under the fixed transaction name
        /// CommonLibrary.Messages.ExportMessageQuestions and is not billable.
        /// </summary>
        public ExportMessageQuestionsBusinessTransaction(
            Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo,
            Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo,
            Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Runs the export with the parent transaction's application, session and process info,
        /// under the same fixed name as the constructor above.
        /// </summary>
        public ExportMessageQuestionsBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Lets the caller choose the transaction name and the billing flag.
        /// </summary>
        public ExportMessageQuestionsBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Serialized workbook bytes, held only from the in-memory save in SaveWorkbookToArchive
        /// until SaveExportedFile has written them to disk, then reset to null.
        /// </summary>
        private byte[] ExportedFile
        {
            get;
            set;
        }

        /// <summary>
        /// Set by StoreFileInArchive only when the file was found and archived; otherwise it stays
        /// null, and SaveFiles copies it to the output either way.
        /// </summary>
        private string ExportedFileName
        {
            get;
            set;
        }

        /// <summary>
        /// The order of calls matters: the working directory must exist before the workbook is
        /// written into it, and the captions and question types must be loaded before
        /// ExportQuestions reads them. An exception from any step leaves FinishedSuccessfully false
        /// on the new output.
        /// </summary>
        protected override void ExecuteInternal()
        {
            this.Output = new ExportMessageQuestionsBusinessTransactionOuput();
            this.fileList = new List<KeyValuePair<string, string>>();
            languageCode = Input.LanguageCode;

            // With MagicBucket set to C:\b, company C1 and user U1, the directory becomes
            // C:\b\C1\U1 followed by a backslash and a new GUID.
            string bucketFolder = ConfigurationManager.AppSettings["MagicBucket"];
            this.workingDirectory = string.Format("{0}\\{1}\\{2}\\{3}",
            bucketFolder,
            Input.CompanyCode,
            Input.UserCode, Guid.NewGuid());
            // Rejects company or user codes that resolve the folder outside the bucket before
            // anything is created. For example, user code ..\.. turns C:\b\C1\..\..\GUID into
            // C:\GUID, which fails.
            EnsurePathWithinFolder(this.workingDirectory, (bucketFolder ?? string.Empty) + "\\");
            this.createWorkingDirectory();
            LoadHeaderTranslations();
            LoadQuestionTypeValues();
            this.ExportQuestions();

            this.SaveFiles();

            // Reached only when every step above returned without throwing.
            this.Output.FinishedSuccessfully = true;
        }

        /// <summary>
        /// Builds the workbook in memory with one header row at row 0 and one row per question from
        /// row 1. It then hides the identifier column, protects the sheet and adds a hidden copy.
        /// Finally it hands the workbook to SaveWorkbookToArchive, which writes it to disk and
        /// records it in fileList.
        /// </summary>
        public void ExportQuestions()
        {
            // The translated word is joined into the format string and {0} takes the procedure
            // reference, so reference P-7 and the word Questions give P-7_Questions.xlsx.
            fileName = String.Format("{0}_" + TranslatorManager.GetSpecificSentenceValue(CommonLibrarySentences.CommonMessages.ClarificationsExportFileName, languageCode, SentenceTypeDataContract.Wording, null, CommonLibrarySentences.CommonMessages.ClarificationsExportFileName_DefaultValue) + ".xlsx", this.Input.Message.ProcedureReference);
            Workbook workbook;
            Worksheet sheet;

            int dataColIndex = 0;
            int startingRowIndex = 0;
            int dataRowIndex = startingRowIndex;

            int startingColIndex = 0;

            string sheetName = TranslatorManager.GetSpecificSentenceValue(CommonLibrarySentences.CommonMessages.ClarificationsExportSheetName, languageCode, SentenceTypeDataContract.Wording, null, CommonLibrarySentences.CommonMessages.ClarificationsExportSheetName_DefaultValue);
            this.CreateWorkbookAndAddWorksheets(sheetName, out workbook, out sheet);

            Cells cells = sheet.Cells;
            // Both index arguments are 0 here, so the captions occupy row 0 starting at the first
            // column.
            this.CreateHeaderRows(cells, dataRowIndex, dataColIndex, workbook, dataColIndex, sheet);

            // Data rows start directly below the header.
            dataRowIndex++;

            EntityList<MessageQuestion> dataReader = this.Input.Message.Questions;

            string companyName = "";
            string companyVAT = "";

            // Company name and tax number come from the sending company's record. A null response,
            // a missing record or an empty field leaves that column blank on every row instead of
            // failing.
            using (CompaniesServiceClient ccsc = new CompaniesServiceClient())
            {
                AlneDex.Services.Community.Contracts.Companies.GetCompanyByCodeRequestMessage request = new AlneDex.Services.Community.Contracts.Companies.GetCompanyByCodeRequestMessage(CurrentContext);
                request.Code = this.Input.Message.SentByCompanyCode;
                var response = ccsc.GetCompanyByCode(request);

                if (response != null && response.QueryResult != null)
                {
                    if (response.QueryResult.CommercialName != null && response.QueryResult.CommercialName.Length > 0)
                    {
                        companyName = response.QueryResult.CommercialName;
                    }
                    if (response.QueryResult.VAT != null && response.QueryResult.VAT.Length > 0)
                    {
                        companyVAT = response.QueryResult.VAT;
                    }
                }
            }

            // Each question gets one row, starting again at column 0, and every row carries the
            // same company values.
            foreach (var item in dataReader)
            {
                dataColIndex = startingColIndex;
                this.WriteRow(Input.Message, item, companyName, companyVAT, dataColIndex, dataRowIndex, sheet, workbook, cells);

                dataRowIndex++;
            }

            sheet.AutoFitColumns();
            // Column index 4 holds the question type identifier. WriteRow leaves it unlocked, and
            // it is hidden here, so it stays in the file without being shown.
            sheet.Cells.HideColumn(4);
            // Protection makes every locked cell read-only; only the identifier and reply cells,
            // which WriteRow left unlocked, can still be edited.
            sheet.Protect(ProtectionType.All);

            // The hidden sheet is named after the visible one with _hidden appended and receives a
            // copy of the finished, protected sheet before the workbook is saved.
            Worksheet hiddenSheet = workbook.Worksheets.Add(sheetName + "_hidden");
            hiddenSheet.Copy(sheet);
            hiddenSheet.IsVisible = false;
            hiddenSheet.VisibilityType = Aspose.Cells.VisibilityType.Hidden;

            // Save to an stream
            this.SaveWorkbookToArchive(workbook, fileName);

            // The workbook is released only after its bytes have been saved.
            workbook.Dispose();
        }

        /// <summary>
        /// Writes the eight captions across one row, in the same column order as WriteRow, each
        /// with the workbook's HeaderStyle and locked, then auto-fits the columns. Adding or moving
        /// a column here needs the same change in WriteRow and in the hidden column index in
        /// ExportQuestions.
        /// </summary>
        public void CreateHeaderRows(Cells cells, int startingRowIndex, int startingColIndex, Workbook workbook, int dataColIndex, Worksheet sheet)
        {
            cells[startingRowIndex, startingColIndex].PutValue(CLARIFICATION_REFERENCE);
            // HeaderStyle is applied first and then read back to set the lock, so the cell keeps
            // the header formatting and also carries the lock.
            cells[startingRowIndex, startingColIndex].SetStyle(workbook.Styles["HeaderStyle"]);
            Aspose.Cells.Style style = cells[startingRowIndex, startingColIndex].GetStyle();
            style.IsLocked = true;
            cells[startingRowIndex, startingColIndex].SetStyle(style);
            startingColIndex++;

            cells[startingRowIndex, startingColIndex].PutValue(PROCEDURE_REFERENCE);
            cells[startingRowIndex, startingColIndex].SetStyle(workbook.Styles["HeaderStyle"]);
            style = cells[startingRowIndex, startingColIndex].GetStyle();
            style.IsLocked = true;
            cells[startingRowIndex, startingColIndex].SetStyle(style);
            startingColIndex++;

            cells[startingRowIndex, startingColIndex].PutValue(COMPANY_NAME);
            cells[startingRowIndex, startingColIndex].SetStyle(workbook.Styles["HeaderStyle"]);
            style = cells[startingRowIndex, startingColIndex].GetStyle();
            style.IsLocked = true;
            cells[startingRowIndex, startingColIndex].SetStyle(style);
            startingColIndex++;

            cells[startingRowIndex, startingColIndex].PutValue(COMPANY_NIT);
            cells[startingRowIndex, startingColIndex].SetStyle(workbook.Styles["HeaderStyle"]);
            style = cells[startingRowIndex, startingColIndex].GetStyle();
            style.IsLocked = true;
            cells[startingRowIndex, startingColIndex].SetStyle(style);
            startingColIndex++;

            cells[startingRowIndex, startingColIndex].PutValue(QUESTION_TYPE_UI);
            cells[startingRowIndex, startingColIndex].SetStyle(workbook.Styles["HeaderStyle"]);
            style = cells[startingRowIndex, startingColIndex].GetStyle();
            style.IsLocked = true;
            cells[startingRowIndex, startingColIndex].SetStyle(style);
            startingColIndex++;

            cells[startingRowIndex, startingColIndex].PutValue(QUESTION_TYPE);
            cells[startingRowIndex, startingColIndex].SetStyle(workbook.Styles["HeaderStyle"]);
            style = cells[startingRowIndex, startingColIndex].GetStyle();
            style.IsLocked = true;
            cells[startingRowIndex, startingColIndex].SetStyle(style);
            startingColIndex++;

            cells[startingRowIndex, startingColIndex].PutValue(DESCRIPTION);
            cells[startingRowIndex, startingColIndex].SetStyle(workbook.Styles["HeaderStyle"]);
            style = cells[startingRowIndex, startingColIndex].GetStyle();
            style.IsLocked = true;
            cells[startingRowIndex, startingColIndex].SetStyle(style);
            startingColIndex++;

            cells[startingRowIndex, startingColIndex].PutValue(REPLY);
            cells[startingRowIndex, startingColIndex].SetStyle(workbook.Styles["HeaderStyle"]);
            style = cells[startingRowIndex, startingColIndex].GetStyle();
            style.IsLocked = true;
            cells[startingRowIndex, startingColIndex].SetStyle(style);
            startingColIndex++;

            sheet.AutoFitColumns();
        }

        /// <summary>
        /// Writes one question across eight cells starting at dataColIndex. It locks every cell
        /// except the question type identifier (fifth) and the reply (eighth). dataColIndex is
        /// passed by value, so moving it here does not change the caller's copy.
        /// </summary>
        public void WriteRow(Entities.Messages.Message msg, MessageQuestion item, string CompanyName, string CompanyNIT, int dataColIndex, int dataRowIndex, Worksheet sheet, Workbook workbook, Cells cells)
        {
            // A message with OriginalMessageId set is listed under its original message's
            // reference; otherwise its own reference is used.
            string ref_imported = "";
            if (msg.OriginalMessageId != null)
            {
                ref_imported = msg.OriginalMessage.ObjectReference;
            }
            else
            {
                ref_imported = msg.ObjectReference;
            }

            ExcelHelper.WriteTextualValue(ref_imported, cells, dataColIndex, dataRowIndex, workbook);
            ProtectCell(dataRowIndex, dataColIndex, sheet, cells, true);
            dataColIndex++;

            ExcelHelper.WriteTextualValue(msg.ProcedureReference, cells, dataColIndex, dataRowIndex, workbook);
            ProtectCell(dataRowIndex, dataColIndex, sheet, cells, true);
            dataColIndex++;

            ExcelHelper.WriteTextualValue(CompanyName, cells, dataColIndex, dataRowIndex, workbook);
            ProtectCell(dataRowIndex, dataColIndex, sheet, cells, true);
            dataColIndex++;

            ExcelHelper.WriteTextualValue(CompanyNIT, cells, dataColIndex, dataRowIndex, workbook);
            ProtectCell(dataRowIndex, dataColIndex, sheet, cells, true);
            dataColIndex++;

            ExcelHelper.WriteTextualValue(item.QuestionTypeUniqueIdentifier, cells, dataColIndex, dataRowIndex, workbook);
            ProtectCell(dataRowIndex, dataColIndex, sheet, cells, false);
            dataColIndex++;

            // First throws InvalidOperationException when no loaded type has this identifier, for
            // example a type the active list did not return, and that stops the whole export.
            string questionTypeText = this.QuestionsType.Where(x => x.Key == item.QuestionTypeUniqueIdentifier).First().Value;
            ExcelHelper.WriteTextualValue(questionTypeText, cells, dataColIndex, dataRowIndex, workbook);
            ProtectCell(dataRowIndex, dataColIndex, sheet, cells, true);
            dataColIndex++;

            ExcelHelper.WriteTextualValue(item.Description, cells, dataColIndex, dataRowIndex, workbook);
            ProtectCell(dataRowIndex, dataColIndex, sheet, cells, true);
            dataColIndex++;

            ExcelHelper.WriteTextualValue(item.Reply, cells, dataColIndex, dataRowIndex, workbook);
            ProtectCell(dataRowIndex, dataColIndex, sheet, cells, false);
            dataColIndex++;
        }

        /// <summary>
        /// Rebuilds QuestionsType from the active clarification question types of the login company
        /// on this portal, for supplier-response access. Types from every returned item are
        /// appended in service order, so a type listed twice is added twice and WriteRow's First
        /// uses the earlier entry.
        /// </summary>
        public void LoadQuestionTypeValues()
        {
            QuestionsType = new CustomList<StringValuePair>();

            using (SupportDataServiceClient sd = new SupportDataServiceClient())
            {
                AlneDex.Services.Community.Contracts.SupportData.GetActiveClarificationQuestionTypeListRequestMessage request = new AlneDex.Services.Community.Contracts.SupportData.GetActiveClarificationQuestionTypeListRequestMessage(CurrentContext);
                request.QueryParameters = new AlneDex.Services.Community.Contracts.SupportData.GetActiveClarificationQuestionTypeListQueryParametersDataContract()
                {
                    OwnerCompanyCode = BusinessTransaction.CurrentContext.LoginCompanyCode,
                    OwnerPortalCode = CommonSettings.PortalCode,
                    AccessType = AlneDex.Services.Community.Contracts.SupportData.SupportDataAccessTypeDataContract.SupplierResponse
                };
                var response = sd.GetActiveClarificationQuestionTypeList(request);

                // A null result or an empty list leaves QuestionsType empty, so WriteRow's lookup
                // throws on the first question.
                if (response.QueryResult != null && response.QueryResult.Count > 0 && response.QueryResult.Items.Count > 0)
                {
                    foreach (var item in response.QueryResult.Items)
                    {
                        if (item.ClarificationQuestionTypes != null && item.ClarificationQuestionTypes.ExistingEntities != null && item.ClarificationQuestionTypes.ExistingEntities.Count > 0)
                        {
                            foreach (var type in item.ClarificationQuestionTypes.ExistingEntities.Items)
                            {
                                // The key is the type's UniqueIdentifier, compared by WriteRow
                                // with the question's QuestionTypeUniqueIdentifier; the value is
                                // Description.CurrentValue.
                                StringValuePair pair = new StringValuePair();
                                pair.Key = type.UniqueIdentifier;
                                pair.Value = type.Description.CurrentValue;
                                QuestionsType.Add(pair);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Looks up each caption in languageCode, passing the matching _DefaultValue constant with
        /// the sentence key.
        /// </summary>
        public void LoadHeaderTranslations()
        {
            CLARIFICATION_REFERENCE = TranslatorManager.GetSpecificSentenceValue(CommonLibrarySentences.CommonMessages.CLARIFICATION_REFERENCE, languageCode, SentenceTypeDataContract.Wording, null, CommonLibrarySentences.CommonMessages.CLARIFICATION_REFERENCE_DefaultValue);
            PROCEDURE_REFERENCE = TranslatorManager.GetSpecificSentenceValue(CommonLibrarySentences.CommonMessages.PROCEDURE_REFERENCE, languageCode, SentenceTypeDataContract.Wording, null, CommonLibrarySentences.CommonMessages.PROCEDURE_REFERENCE_DefaultValue);
            COMPANY_NAME = TranslatorManager.GetSpecificSentenceValue(CommonLibrarySentences.CommonMessages.COMPANY_NAME, languageCode, SentenceTypeDataContract.Wording, null, CommonLibrarySentences.CommonMessages.COMPANY_NAME_DefaultValue);
            COMPANY_NIT = TranslatorManager.GetSpecificSentenceValue(CommonLibrarySentences.CommonMessages.COMPANY_NIT, languageCode, SentenceTypeDataContract.Wording, null, CommonLibrarySentences.CommonMessages.COMPANY_NIT_DefaultValue);
            QUESTION_TYPE_UI = TranslatorManager.GetSpecificSentenceValue(CommonLibrarySentences.CommonMessages.QUESTION_TYPE_UI, languageCode, SentenceTypeDataContract.Wording, null, CommonLibrarySentences.CommonMessages.QUESTION_TYPE_UI_DefaultValue);
            QUESTION_TYPE = TranslatorManager.GetSpecificSentenceValue(CommonLibrarySentences.CommonMessages.QUESTION_TYPE, languageCode, SentenceTypeDataContract.Wording, null, CommonLibrarySentences.CommonMessages.QUESTION_TYPE_DefaultValue);
            DESCRIPTION = TranslatorManager.GetSpecificSentenceValue(CommonLibrarySentences.CommonMessages.DESCRIPTION, languageCode, SentenceTypeDataContract.Wording, null, CommonLibrarySentences.CommonMessages.DESCRIPTION_DefaultValue);
            REPLY = TranslatorManager.GetSpecificSentenceValue(CommonLibrarySentences.CommonMessages.REPLY, languageCode, SentenceTypeDataContract.Wording, null, CommonLibrarySentences.CommonMessages.REPLY_DefaultValue);
        }

        /// <summary>
        /// Creates the folder, along with any missing parent folders, only when it does not exist
        /// yet.
        /// </summary>
        public void createWorkingDirectory()
        {
            if (!Directory.Exists(this.workingDirectory))
            {
                Directory.CreateDirectory(this.workingDirectory);
            }
        }

        /// <summary>
        /// Saves the Excel workbook to a file in the working directory
        /// </summary>
        /// <param name="workbook">Excel workbook</param>
        public void SaveWorkbookToArchive(Workbook workbook, string fileName)
        {
            // Serializes the workbook as xlsx into memory and keeps the bytes in ExportedFile for
            // SaveExportedFile. It clears ExportedFile afterwards so the array is not held once it
            // has been written.
            using (MemoryStream oStream = new MemoryStream())
            {
                workbook.Save(oStream, SaveFormat.Xlsx);
                oStream.Position = 0;
                this.ExportedFile = oStream.ToArray();
            }

            SaveExportedFile(fileName);

            this.ExportedFile = null;
        }

        /// <summary>
        /// Writes ExportedFile to disk and records the file in fileList. The path is
        /// workingDirectory with fileName appended directly, with no separator, so C:\b\C1\U1\G
        /// plus P-7_Q.xlsx gives C:\b\C1\U1\GP-7_Q.xlsx. For this reason the path check uses the
        /// working directory's parent as its base.
        /// </summary>
        private void SaveExportedFile(string fileName)
        {
            //Saving the file on a temporary directory
            EnsurePathWithinFolder(this.workingDirectory + fileName, Path.GetDirectoryName(Path.GetFullPath(this.workingDirectory)));
            // An existing file of that name is left untouched, but it is still added to fileList
            // and later archived.
            if (!File.Exists(this.workingDirectory + fileName))
            {
                FileStream fileStream = File.Create(this.workingDirectory + fileName);
                fileStream.Position = 0;
                fileStream.Write(this.ExportedFile, 0, this.ExportedFile.Length);
                fileStream.Close();
            }
            fileList.Add(new KeyValuePair<string, string>(this.workingDirectory + fileName, fileName));
        }

        /// <summary>
        /// Archives the first saved file under fileName and copies its id and name to the output;
        /// when fileList is empty, both output fields stay unset.
        /// </summary>
        public void SaveFiles()
        {
            if (fileList.Count > 0)
            {
                // ExportedFileId is an empty string when the file is no longer on disk, and
                // ExportedFileName then stays null.
                this.Output.ExportedFileId = StoreFileInArchive(fileName, fileList.FirstOrDefault().Key);
                Output.ExportedFileName = ExportedFileName;
            }
        }

        /// <summary>
        /// Stores the supplied Filename and FilePath on the archive
        /// </summary>
        private string StoreFileInArchive(string fileName, string filePath)
        {
            // Stores the bytes twice: first as a temporary file for the input's user and company,
            // then as a public file whose returned id becomes the result. Returns an empty string
            // and archives nothing when filePath does not exist.
            ClientArchive archive = new ClientArchive();
            string fileId = "";

            if (System.IO.File.Exists(filePath))
            {
                byte[] fileByte = System.IO.File.ReadAllBytes(filePath);
                archive.StoreTempFileFromByteArr(fileName, fileByte, Input.UserCode, Input.CompanyCode);

                //Gets the fileId of the stored file
                fileId = archive.StorePublicFileFromByteArr(fileName, fileByte);
                this.ExportedFileName = fileName;
            }

            return fileId;
        }

        /// <summary>
        /// Calls ExcelHelper.AddBaseExcelStylesToWorkBook before CreateHeaderRows looks up
        /// HeaderStyle by name. It then adds the named sheet and passes only that sheet's name in
        /// the list given to ExcelHelper.RemoveAllWorksheets.
        /// </summary>
        public void CreateWorkbookAndAddWorksheets(string sheetName, out Workbook workbook, out Worksheet sheet)
        {
            workbook = AsposeHelper.CreateWorkbookInstance();
            ExcelHelper.AddBaseExcelStylesToWorkBook(workbook);

            sheet = workbook.Worksheets.Add(sheetName);

            ExcelHelper.RemoveAllWorksheets(new List<string>() { sheet.Name }, workbook);
        }

        /// <summary>
        /// Throws ArgumentException unless path, once fully resolved, lies under baseFolder,
        /// comparing without regard to case. The base gets exactly one trailing separator, so with
        /// base C:\b the path C:\b2\x fails and C:\b\x passes. A path such as C:\b\..\x resolves to
        /// C:\x and fails.
        /// </summary>
        private static void EnsurePathWithinFolder(string path, string baseFolder)
        {
            string fullBase = Path.GetFullPath(baseFolder).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(path);
            if (!fullPath.StartsWith(fullBase, StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("The path is outside of its base folder.", "path");
            }
        }

        /// <summary>
        /// Sets or clears the lock on one cell by reading its style, changing IsLocked and writing
        /// the style back with SetStyle. The lock has effect only once the sheet is protected.
        /// </summary>
        private static void ProtectCell(int dataRowIndex, int dataColIndex, Worksheet sheet, Cells cells, bool IsLocked)
        {
            Aspose.Cells.Style style = cells[dataRowIndex, dataColIndex].GetStyle();
            style.IsLocked = IsLocked;
            cells[dataRowIndex, dataColIndex].SetStyle(style);
        }
    }
}

/*
 * Reads an uploaded Excel file of sentence ids and either counts them or deletes those sentences.
 * ExecuteInternal checks Format and FileID, asks the archive client for the temporary file and
 * builds its path from the Repository app setting. It then loads the workbook through
 * InitializeDocument and collects the ids with ImportFromExcel. CheckToDeleteSentences chooses
 * between a count-only run and the bulk delete.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Archive.Client;
using Aspose.Cells;
using System.Configuration;
using Fenlalio.CommonLibrary.Resources;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class GarbageRemovalFromImportedFileBusinessTransaction : GarbageRemovalFromImportedFileBusinessTransactionGenerated
    {
        public GarbageRemovalFromImportedFileBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo,
            ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        public GarbageRemovalFromImportedFileBusinessTransaction(BusinessTransaction parent) : base(
            parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public GarbageRemovalFromImportedFileBusinessTransaction(string btName, ApplicationInfo applicationInfo,
            SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        protected override void ExecuteInternal()
        {
            // Output is created before validation, so it exists even when a later check throws.
            Output = new GarbageRemovalFromImportedFileBusinessTransactionOuput();
            string path = "";
            EntityIdListDataRecord sentenceCodes = new EntityIdListDataRecord();
            Workbook workbook = null;
            // Format and FileID are both required; an empty or null value throws before any file
            // is touched.
            if (string.IsNullOrEmpty(Input.Format))
            {
                throw new ArgumentNullException("Format");
            }

            if (string.IsNullOrEmpty(Input.FileID))
            {
                throw new ArgumentNullException("FileID");
            }

            ClientArchive archiveClient = new ClientArchive();
            // The path is set only when retrieval reports success; otherwise it stays empty and
            // that empty path is what InitializeDocument receives.
            if (archiveClient.RetrieveTempFile(Input.FileID,
                Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.ResponsibleUser,
                Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.LoginCompanyCode))
            {
                // No separator is inserted, so the path is the setting text directly followed by
                // FileID.
                path = ConfigurationManager.AppSettings["Repository"] + Input.FileID;
            }

            InitializeDocument(path, out workbook);
            // The comparison is exact and case-sensitive, so a value such as excel does not match.
            if (Input.Format.Equals("Excel"))
            {
                sentenceCodes = ImportFromExcel(workbook);
                // When the flag is false nothing is deleted and only the number of ids read is
                // reported.
                if (!Input.CheckToDeleteSentences)
                {
                    Output.NumberSentecesToDelete = sentenceCodes.Count;
                }
                else
                {
                    // An empty id list skips the delete and leaves Success false.
                    if (!sentenceCodes.IsNullOrEmpty())
                    {
                        SentenceGenerated.Repository.PerformanceDelete(sentenceCodes);
                        Output.Success = true;
                    }
                }
            }
            else
            {   
                throw new ArgumentException("Invalid Format");

            }
            // Releases the workbook's resources once processing has finished.
            if (workbook != null)
            {
                workbook.Dispose();
            }
        }
        
        /// <summary>
        /// Method called to import via Excel a file received via input. It returns the sentence ids read from the file.
        /// </summary>  
        private EntityIdListDataRecord ImportFromExcel(Workbook workbook)
        {
            EntityIdListDataRecord sentenceCodes = new EntityIdListDataRecord();     
            // Only the first worksheet is read.
            Worksheet worksheet = workbook.Worksheets[0];
            Cells cells = worksheet.Cells;
            Row firstRow = cells.Rows[0];

            // Rows 0 to 3 are skipped and MaxDataRow is inclusive, hence the <=; if the last data
            // row is 9, rows 4 through 9, six rows, are read.
            for (int i = 4; i <= worksheet.Cells.MaxDataRow; i++)
            {
                Row row = cells.Rows[i];
                try
                {
                    // Reads the sentence id
                    long sentenceCode = row.GetCellOrNull(11).IntValue;           
                    sentenceCodes.Add(sentenceCode);
             
                }
                catch (Exception ex)
                {
                    // Any bad row aborts the whole import and reports its zero-based index;
                    // nothing is deleted, because deletion happens only after the loop.
                    throw new Exception("Error reading line " + i + ": " + ex.GetAllMessagesAndStackTrace());
                }
            }

            return sentenceCodes;

        }

        /// <summary>
        /// Method called to load the document from the given path, and later is used for Excel Import.
        /// </summary>   
        private void InitializeDocument(string filePath, out Workbook workbook)
        {
            // The Aspose.Cells license is set before the workbook is built, and the file is loaded
            // as Xlsx whatever its name.
            if (Input.Format.Equals("Excel"))
            {
                AsposeHelper.SetLicenseFile(AsposeHelper.AsposeLicenseFor.Cells);
                workbook = new Workbook(filePath, new LoadOptions(LoadFormat.Xlsx));
            }
            else
            {
                throw new ArgumentException("Invalid Format");
            }
        }
    }
}

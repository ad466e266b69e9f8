/*
 * Appends rows to an Excel report workbook for one request type. It asks whether to run, gets a
 * date range, reads the transaction rows for that range from one repository and the integration
 * rows for the same requests from another, and writes both at the end of two named worksheets. The
 * transaction rows must be fetched first because their varRequestNextid values select the
 * integration rows. The workbook is saved back over its own file only after both sheets are
 * filled. Any exception along the way is written to the caller's writer and nothing is saved.
 */
using System;
using System.Configuration;
using System.Linq;
using System.IO;
using Aspose.Cells;
using Fenlalio.BI.VellaRia.Repositories;
using Fenlalio.CommonLibrary.Helpers;
using System.Data;
using System.Data.SqlClient;
using Fenlalio.BI.VellaRia.Common;

namespace Fenlalio.BI.VellaRia
{
    public class ExcelData
    {
        /// <summary>
        /// Restricted is 1 and Public follows as 2; the enum name is also printed in the menu
        /// header.
        /// </summary>
        public enum RequestType
        {
            Restricted = 1,
            Public
        }

        /// <summary>
        /// Both paths are read from app settings when an ExcelData is constructed, and the request
        /// type decides which one is opened.
        /// </summary>
        private string createRequestExcelFilePath = ConfigurationManager.AppSettings["RestrictedExcelFilePath"];
        private string SearchRequestExcelFilePath = ConfigurationManager.AppSettings["PublicExcelFilePath"];

        public void updateExcelData(TextWriter tw, ExcelData.RequestType _requestType, DateTime? beginDate = null, DateTime? endDate = null, int? option = null)
        {
            // A caller that passes option skips the question. Otherwise the menu returns 0 for No
            // or 1 for Yes, and choosing Exit ends the process at this point.
            if (option == null)
            {
                tw.WriteLine("___________________________________________________________________");
                option = CommonActions.operationOptions(tw, "Update Excel Integration Errors Report | " + _requestType + " Requests ?", "No", "Yes");
            }
            
            // Any value other than 1, such as 0 or a preset 5, returns without doing anything.
            if (option == 1 && option != null)
            {
                try
                {
                    // Get input data

                    tw.WriteLine("");
                    tw.WriteLine("Get Integrated Procedures");
                    tw.WriteLine("Insert Integration Begin Date (YYYYMMDD) :");
                    // A date that is passed in is only echoed. A missing date is typed digit by
                    // digit, and one that DateTime.Parse rejects throws into the catch below.
                    if (beginDate == null)
                    {
                        beginDate = CommonActions.getConsoleDate(tw);
                    }
                    else
                    {
                        tw.WriteLine(beginDate);
                    }

                    tw.WriteLine("");
                    tw.WriteLine("Insert Integration End Date (YYYYMMDD) :");
                    if (endDate == null)
                    {
                        endDate = CommonActions.getConsoleDate(tw);
                    }
                    else
                    {
                        tw.WriteLine(endDate);
                    }
                    tw.WriteLine("");

                    // Update excel data
                    AsposeHelper.SetLicenseFile(AsposeHelper.AsposeLicenseFor.Cells);

                    string path = null;

                    if (_requestType == RequestType.Restricted)
                    {
                        path = this.createRequestExcelFilePath;
                    }
                    else
                    {
                        path = this.SearchRequestExcelFilePath;
                    }

                    // The license is set before the workbook is opened. Sheets are looked up by
                    // name, so the workbook at this path must contain sheets named TransactionsLog
                    // and IntegrationReport.
                    Workbook workbook = new Workbook(path);
                    Worksheet sheetTransactionsLog = workbook.Worksheets["TransactionsLog"];
                    Worksheet sheetReportIntegration = workbook.Worksheets["IntegrationReport"];

                    // The order matters, because the second call needs the transaction rows the
                    // first call returns.
                    DataTable requestsAdded = updateTransactionsLogData(tw, sheetTransactionsLog, (DateTime)beginDate, (DateTime)endDate, _requestType);
                    updateReportIntegrationData(tw, requestsAdded, sheetReportIntegration, (DateTime)beginDate, (DateTime)endDate, _requestType);


                    tw.WriteLine("Saving Excel Changes..");
                    
                    // Saves to the same path the workbook was loaded from, which replaces that
                    // file.
                    workbook.Save(path);
                    tw.WriteLine("Update Excel Finished with success.");
                }
                catch (Exception ex)
                {
                    tw.WriteLine("Error:");
                    tw.WriteLine(ex.Message);
                }
            }
        }

        public DataTable updateTransactionsLogData(TextWriter tw, Worksheet sheet, DateTime beginDate, DateTime endDate, RequestType _requestType)
        {
            DBFenlalioRepository repo = new DBFenlalioRepository();
            tw.WriteLine("Getting TransactionsLog data.");
            
            DataTable dtTransactionsLog;
            if (_requestType == RequestType.Restricted)
            {
                dtTransactionsLog = repo.GetProceduresCreationTransactionsByDate(beginDate, endDate);
            }
            else
            {
                dtTransactionsLog = repo.GetSearchProceduresTransactionsByDate(beginDate, endDate);
            }

            // Rows.Count + 1 is used as the 1-based row after the existing data: with 10 rows in
            // the sheet, the import starts at A11.
            importDataTableToExcel(tw, sheet, dtTransactionsLog, sheet.Cells.Rows.Count + 1, sheet.Name);

            return dtTransactionsLog;
        }

        private void updateReportIntegrationData(TextWriter tw, DataTable requestsAdded ,Worksheet sheetReportIntegration, DateTime beginDate, DateTime endDate, RequestType _requestType)
        {
            BIRepository reportRepo = new BIRepository();
            tw.WriteLine("Getting Integration Data by Requests.");

            // Builds a one-column table holding each varRequestNextid of the imported transactions
            // in row order, with duplicates and nulls kept. An empty transaction result gives an
            // empty table.
            DataTable requestIds = new DataTable("RequestUniqueidentifiers");
            requestIds.Columns.Add("String", typeof(System.String));
            foreach (string value in requestsAdded.AsEnumerable().Select(row => row.Field<string>("varRequestNextid")).ToArray())
            {
                requestIds.Rows.Add(value);
            }

            // Get Integration data 
            string TableName;
            // The table name chosen by request type is passed to the repository together with the
            // ids.
            if (_requestType == RequestType.Restricted)
            {
                TableName = "IntegrationReportByRequests";
            }
            else
            {
                TableName = "IntegrationReportPublicProceduresByRequests";
            }

            DataTable dtIntegrationReport = reportRepo.GetIntegrationDataByRequests(TableName, requestIds);

            importDataTableToExcel(tw, sheetReportIntegration, dtIntegrationReport, sheetReportIntegration.Cells.Rows.Count + 1, sheetReportIntegration.Name);
        }

        /// <summary>
        /// ImportDataTable is called with field names turned off, so only data rows are written,
        /// starting in column A at startRow. The row count it returns is reported together with
        /// sheetName.
        /// </summary>
        public void importDataTableToExcel(TextWriter tw, Worksheet sheet, DataTable dataToAdd, int startRow, string sheetName) 
        {
            // Import data to sheet
            int nbLines = sheet.Cells.ImportDataTable(dataToAdd, false, "A" + startRow);

            tw.WriteLine("");
            tw.WriteLine(nbLines + " lines added to sheet " + sheetName);
            tw.WriteLine("");
        }
    }

}

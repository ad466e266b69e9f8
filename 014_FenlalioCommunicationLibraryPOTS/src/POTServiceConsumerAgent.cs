/*
 * Handles export and import requests for table backups, driven by an XML message whose root is
 * DataFields and by a numeric Operation field on the first recipient. ProcessItem reads the
 * message fields and dispatches on that number: it stores a timestamp through ClientArchive, runs
 * bcp queryout to export a table, or runs bcp in to load a file into the target database. After a
 * successful export, the exported file is hashed and a StoreTimestamp message with the same
 * DataFields shape is sent through CommonClientDispatcher. Each step adds its outcome to a shared
 * list of ProcessReport entries through the base-class helpers. Connection settings, folders and
 * timeouts come from AppSettings when the agent is created.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Archive.Client;

namespace Fenlalio.Communication.Library.POTServiceConsumerAgent
{
    /// <summary>
    ///   Handles messages containing:
    ///         Export or Import POT requests.
    /// </summary>
    internal class POTServiceConsumerAgent : ConsumerAgentBase
    {
        /// <summary>
        /// These settings are read once, when the agent is constructed. A missing key leaves the
        /// field null. The values are pasted unquoted into the bcp command line, so a value
        /// containing spaces becomes several arguments.
        /// </summary>
        private string repository = ConfigurationManager.AppSettings["Repository"];
        private string magicBucket = ConfigurationManager.AppSettings["MagicBucket"];
        private string ftpDownloadUrl = ConfigurationManager.AppSettings["FTPDownloadURL"];
        private string importFormatFileDirectory = ConfigurationManager.AppSettings["ImportFormatFileDirectory"];
        private string numberOfRowsPerBatch = ConfigurationManager.AppSettings["NumberOfRowsPerBatch"];
        private string targetDatabaseName = ConfigurationManager.AppSettings["TargetDatabaseName"];
        private string targetDatabaseServer = ConfigurationManager.AppSettings["TargetDatabaseServer"];
        private string targetDatabaseCredentials = ConfigurationManager.AppSettings["TargetDatabaseCredentials"];
        /// <summary>
        /// int.Parse runs during construction, so a missing or non-numeric BCPImportTimeout makes
        /// creating the agent throw. The value is in milliseconds and is passed to WaitForExit and
        /// to both WaitOne calls.
        /// </summary>
        private int bcpImportTimeout = int.Parse(ConfigurationManager.AppSettings["BCPImportTimeout"]);
        private const int NUMBER_OF_LINES = 10;
        private const int POTAGENT_ERROR_CODE = 1008;

        /// <summary>
        /// Process the item.
        /// </summary>
        /// <param name="item">Item to process.</param>
        /// <param name="targetRecipients">Recipients.</param>
        /// <returns>List of ProcessReports</returns>
	    public override IEnumerable<ProcessReport> ProcessItem(InboxItem item, IEnumerable<CommunicationAddress> targetRecipients)
	    {
            List<ProcessReport> reports = new List<ProcessReport>();

            // Only the first recipient is used. Any other addresses are ignored, and all reports
            // are filed against this one.
            CommunicationAddress recipient = targetRecipients.FirstOrDefault();

            //Fix corrupted XML: drop a leading character that is not '<'.
            if (!item.ContentData.StartsWith("<", StringComparison.Ordinal))
            {
               // Only a single character is removed. For example, "x<DataFields>…" becomes
               // "<DataFields>…", but two stray leading characters would still leave one behind
               // and LoadXml would then fail.
               item.ContentData = item.ContentData.Remove(0, 1);
            }         

            // The report is added with a null recipient, because there is no address to attach it
            // to.
            if (recipient == null)
            {
                var reportText = "No recipient specified.";

                this.AddErrorsToProcessReportList(reports, recipient, reportText);
                return reports;
            }

            var fields = recipient.Fields;
            // The Operation field holds the numeric operation code that is parsed further down.
            // Without it, nothing is read from the message.
            var field = fields.FirstOrDefault(f => f.Name == AddressFieldNameEnum.Operation);
            if (field == null)
            {
                var reportText = "POT operation was not specified.";

                this.AddErrorsToProcessReportList(reports, recipient, reportText);
                return reports;
            }

            //Read the input message
            XmlDocument inputMessageXmlDocument = new XmlDocument();
            // LoadXml, the field reads and the int.Parse calls all run before the try block. A
            // malformed message, a root element other than DataFields, or a non-numeric timeout or
            // operation therefore raises an exception out of ProcessItem instead of producing an
            // error report.
            inputMessageXmlDocument.LoadXml(item.ContentData);

            // A missing child element gives null. InnerXml returns markup, so escaped text stays
            // escaped: a file name written as "a&amp;b" arrives as "a&amp;b", not "a&b".
            string filename = inputMessageXmlDocument["DataFields"]["fileName"] != null ? inputMessageXmlDocument["DataFields"]["fileName"].InnerXml : null;
            string table = inputMessageXmlDocument["DataFields"]["table"] != null ? inputMessageXmlDocument["DataFields"]["table"].InnerXml : null;
            string hashSha1 = inputMessageXmlDocument["DataFields"]["HashSha1"] != null ? inputMessageXmlDocument["DataFields"]["HashSha1"].InnerXml : null;

            string source_database_name = inputMessageXmlDocument["DataFields"]["source_database_name"] != null ? inputMessageXmlDocument["DataFields"]["source_database_name"].InnerXml : null;
            string source_database_server = inputMessageXmlDocument["DataFields"]["source_database_server"] != null ? inputMessageXmlDocument["DataFields"]["source_database_server"].InnerXml : null;
            string source_database_credentials = inputMessageXmlDocument["DataFields"]["source_database_credentials"] != null ? inputMessageXmlDocument["DataFields"]["source_database_credentials"].InnerXml : null;
            string start_date = inputMessageXmlDocument["DataFields"]["start_date"] != null ? inputMessageXmlDocument["DataFields"]["start_date"].InnerXml : null;
            string end_date = inputMessageXmlDocument["DataFields"]["end_date"] != null ? inputMessageXmlDocument["DataFields"]["end_date"].InnerXml : null;
            string source_magicbucket = inputMessageXmlDocument["DataFields"]["source_magicbucket"] != null ? inputMessageXmlDocument["DataFields"]["source_magicbucket"].InnerXml : null;
            // When source_timeout is absent, the timeout is 0. With 0, WaitForExit only checks
            // whether bcp has already finished, so the export normally takes the timeout branch.
            int source_database_timeout = inputMessageXmlDocument["DataFields"]["source_timeout"] != null ? int.Parse(inputMessageXmlDocument["DataFields"]["source_timeout"].InnerXml) : 0;

            ClientArchive clientArchive = new ClientArchive();

            int potOperation = int.Parse(field.Value);
            bool result = false;

            try
           {
               // An operation value that matches none of the cases leaves result false and ends in
               // the generic error report below.
               switch (potOperation)
               {

                       //Export Timestamp Operation 
                       case (int)CommunicationsHelper.POTOperationEnum.StoreTimestamp:
                            result = clientArchive.StoreBackupCreateTimestamp(filename, table, hashSha1);
                            break; //Export Timestamp

                       //Export Operation 
                       case (int)CommunicationsHelper.POTOperationEnum.ExportBackup:
                            // ExportBackup and ImportBackup add their own detailed error reports
                            // before returning false. A failed export or import therefore yields
                            // two error entries: the specific one and the generic one added below.
                            result = ExportBackup(filename, table, source_database_name, source_database_server, source_database_credentials, start_date, end_date, source_magicbucket, source_database_timeout, reports, recipient);
                            break; //Export

                        //Import Operation 
                        case (int)CommunicationsHelper.POTOperationEnum.ImportBackup:
                             result = ImportBackup(filename, table, reports, recipient);    
                            break; //Import
                }

                if (result)
                {
                    this.AddSuccessToProcessReportList(reports, recipient);
                }
                else
               {
                   // For an unmatched value such as 99, Enum.GetName returns null, which
                   // string.Format renders as empty text, giving "on operation  to filename …".
                   var reportText = string.Format("Error storing the POT Backup on operation {0} to filename {1}.", Enum.GetName(typeof(CommunicationsHelper.POTOperationEnum), potOperation), filename); 
                   this.AddErrorsToProcessReportList(reports, recipient, reportText);
               }
            }
            catch (Exception e)
            {
               // The full exception text, including the stack trace, becomes the report text.
               this.AddErrorsToProcessReportList(reports, recipient, e.ToString());
            }
            
            return reports;
	    }

        /// <summary>
        /// Imports an OPT file. I.e. replace the contents of a table with the backup file
        /// The backup file must be in the magicBucket
        /// </summary>
        /// <param name="filename">The filename of the backup file</param>
        /// <param name="table">The table where the file is to be placed</param>
        private bool ImportBackup(string filename, string table, List<ProcessReport> reports, CommunicationAddress recipient)
        {
            string formatfile = null;
            string newformatfile = null;

            // A null or empty table name passes this check, and every other name must match the
            // pattern in IsSafeTableName.
            if (!IsSafeTableName(table))
            {
                this.AddErrorsToProcessReportList(reports, recipient, string.Format("Error storing the POT Backup on import to filename {0}. Error: {1}", filename, "Invalid table name."));
                return false;
            }

            // magicBucket is joined to the file name by plain concatenation, so it must end with a
            // separator. The normalised path must stay under the bucket: with bucket "D:\bucket\"
            // and file name "..\other\f.bak" the full path is "D:\other\f.bak", which fails the
            // prefix test and is rejected.
            string importPath = Path.GetFullPath(magicBucket + filename);
            if (!importPath.StartsWith(Path.GetFullPath(magicBucket), StringComparison.OrdinalIgnoreCase))
            {
                this.AddErrorsToProcessReportList(reports, recipient, string.Format("Error storing the POT Backup on import to filename {0}. Error: {1}", filename, "Invalid file name."));
                return false;
            }

            //Verify if we need to use a format file or not
            //We use it when there's a mismatch in the collum quatitities.
            //Assumption - The collum quantities mismantch is caused due to a new collum.
            //Therefore, we check if there is a format file in the import server, for the corresponding table, with the added
            //Information of the new collum.
            formatfile = "-N";
            if (!string.IsNullOrEmpty(importFormatFileDirectory))
            {
                newformatfile = string.Format("{0}\\{1}-new-format.xml", importFormatFileDirectory, table);
                if (File.Exists(newformatfile))
                {
                    formatfile = string.Format("-f {0}", newformatfile);
                }
            }

            // The server and database are checked only after the format-file lookup. A missing
            // AppSettings key shows up here as null.
            if (targetDatabaseServer == null || targetDatabaseName == null)
            {
                var reportText = string.Format("Error storing the POT Backup on import to filename {0}. Error: {1}", filename, "No existing import database configurations."); 
                this.AddErrorsToProcessReportList(reports, recipient, reportText);
                return false;
            }

            // -k keeps null column values, -q turns on quoted identifiers and -b sets how many
            // rows go in each batch. The credentials text is inserted as it stands so that it can
            // carry several switches.
            string bcpCredentials = string.Format(" -S {0} -d {1} {2} -k -q {3} -b {4}", targetDatabaseServer, targetDatabaseName, targetDatabaseCredentials, formatfile, numberOfRowsPerBatch);

            var output = new StringBuilder();
            var error = new StringBuilder();

            using (var process = new Process())
            {
                process.StartInfo.FileName = "bcp";
                // The data file path is quoted because it may contain spaces. The table name is
                // not quoted and relies on the IsSafeTableName check above.
                process.StartInfo.Arguments = String.Format("{0} in {1} {2}", table, QuoteArgument(importPath), bcpCredentials);
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.RedirectStandardOutput = true;
                process.StartInfo.RedirectStandardError = true;

                using (var outputWaitHandle = new AutoResetEvent(false))
                using (var errorWaitHandle = new AutoResetEvent(false))
                {
                    // A DataReceived event with null Data marks the end of that stream. Only then
                    // is the wait handle set, so that all lines are in the buffer before it is
                    // read.
                    DataReceivedEventHandler outputHandler = (sender, e) =>
                    {
                        if (e.Data == null)
                        {
                            outputWaitHandle.Set();
                        }
                        else
                        {
                            output.AppendLine(e.Data);
                        }
                    };
                    DataReceivedEventHandler errorHandler = (sender, e) =>
                    {
                        if (e.Data == null)
                        {
                            errorWaitHandle.Set();
                        }
                        else
                        {
                            error.AppendLine(e.Data);
                        }
                    };
                    process.OutputDataReceived += outputHandler;
                    process.ErrorDataReceived += errorHandler;

                    process.Start();
                    process.BeginOutputReadLine();
                    process.BeginErrorReadLine();

                    // The && short-circuits in order: the process must exit within the timeout,
                    // and then each stream must close within its own full timeout. With a timeout
                    // of 60000 the worst case is about 180000 ms. Any step that runs out counts as
                    // a timeout.
                    bool processExited = process.WaitForExit(bcpImportTimeout) && outputWaitHandle.WaitOne(bcpImportTimeout) && errorWaitHandle.WaitOne(bcpImportTimeout);

                    // Reading stops and the handlers are detached before the using block disposes
                    // the wait handles, so that a late event cannot call Set on a disposed handle.
                    process.CancelOutputRead();
                    process.CancelErrorRead();
                    process.OutputDataReceived -= outputHandler;
                    process.ErrorDataReceived -= errorHandler;

                    // ExitCode is read only when the process is known to have exited, because
                    // reading it on a running process throws. The report text keeps only the last
                    // lines of the combined stdout and stderr.
                    if (processExited && process.ExitCode != 0)
                    {
                        var exitReportText = string.Format("Error storing the POT Backup on import from filename {0}. Exit code: {1}. Error: {2}", filename, process.ExitCode, this.Tail(output.ToString() + error.ToString()));
                        this.AddErrorsToProcessReportList(reports, recipient, exitReportText);
                        LogHelper.Instance.Error(exitReportText);
                        return false;
                    }

                    if (processExited)
                    {
                        LogHelper.Instance.Info(string.Format("Success storing the POT Backup on import from filename {0}.", filename));
                    }
                    else
                    {
                        // HasExited guards Kill, so that a process which finished between the wait
                        // and this check is not killed. Only stderr is included in the timeout
                        // report.
                        if (!process.HasExited) { process.Kill(); }
                        this.AddErrorsToProcessReportList(reports, recipient, string.Format("TIMEOUT ({0}) on Error storing the POT Backup on import from filename {1}. Erro: {2}", bcpImportTimeout, filename, this.Tail(error.ToString())));
                        return false;
                    }    
                }
            }

            // Any text on stderr fails the import, even when bcp exited with code 0.
            if (!string.IsNullOrEmpty(error.ToString()))
            {
                var reportText = string.Format("Error storing the POT Backup on import from filename {0}. Error: {1}", filename, this.Tail(error.ToString())); 
                this.AddErrorsToProcessReportList(reports, recipient, reportText);
                LogHelper.Instance.Error(reportText);
                return false;
            }
            else
            {
                LogHelper.Instance.Info(string.Format("Success storing the POT Backup on import from filename {0}", filename));
            }

            return true;
        }

        /// <summary>
        /// Returns true only for a file that exists and is non-empty. As a side effect, a
        /// zero-length file at the path is deleted, and a missing file simply gives false.
        /// </summary>
        public static bool FileExistsFromPath(string path)
        {
            var fileExists = false;
            var file = new FileInfo(path);
            if (file.Exists)
            {
                if (file.Length > 0)
                {
                    fileExists = true;
                }
                else
                {
                    file.Delete();
                }
            }
            return fileExists;
        }

        private StringBuilder Tail(string text)
        {
            var stringBuilder = new StringBuilder();
            // Splitting on '\n' leaves any '\r' on each piece. Text that ends in a newline yields
            // a final empty piece, and that piece counts toward the ten.
            var lines = text.Split("\n".ToCharArray());

            const int NUMBER_OF_LINES = 10;

            if (lines.Length > NUMBER_OF_LINES)
            {
                // With 13 pieces, i runs from 3 to 12, so the last ten pieces are appended. They
                // are joined without the '\n' that the split removed.
                for (int i = lines.Length - NUMBER_OF_LINES; i < lines.Length; i++)
                {
                    stringBuilder.Append(lines[i]);
                }
            }
            else
            {
                stringBuilder.Append(text);
            }

            return stringBuilder;
        }

        private static bool IsSafeTableName(string table)
        {
            // Only word characters, dots and square brackets are allowed, so "dbo.[Sales]" passes
            // while "dbo.Sales;x" or "a b" fails. Null or empty names are accepted.
            return string.IsNullOrEmpty(table) || Regex.IsMatch(table, @"^[\w\.\[\]]+$");
        }

        private static string EscapeSqlLiteral(string value)
        {
            // Doubles each single quote so that the value stays inside a T-SQL string literal:
            // "O'Neil" becomes "O''Neil". Null stays null, and string.Format then renders it as
            // empty text, giving ''.
            return value == null ? null : value.Replace("'", "''");
        }

        // Login switches alone (-T, -U login, -P password); a value is quoted whole, or holds no space or quote and starts with no switch sign.
        private static bool IsSafeCredentials(string credentials)
        {
            // For example, "-T", "-U sa" and "-U sa -P \"a b\"" all pass. "-U sa -o log" fails
            // because -o is not an allowed switch, and "-U -o" fails because the value starts with
            // '-'.
            return string.IsNullOrEmpty(credentials) || Regex.IsMatch(credentials, @"^\s*((-T|-[UP]\s*(""[^""]*""|[^\s""\-][^\s""]*))(\s+|$))*$");
        }

        // Quotes one argument the way the Windows argument parser reads it back.
        private static string QuoteArgument(string value)
        {
            // Backslashes directly before a quote are doubled and the quote is escaped, then
            // trailing backslashes are doubled so that they don't escape the closing quote. For
            // example, a"b becomes "a\"b", C:\dir\ becomes "C:\dir\\", and null becomes "".
            return "\"" + Regex.Replace(Regex.Replace(value ?? string.Empty, @"(\\*)""", @"$1$1\"""), @"(\\+)\z", "$1$1") + "\"";
        }

        private bool ExportBackup(string filename, string table, string source_database_name, string source_database_server, string source_database_credentials, string start_date, string end_date, string source_magicbucket, int source_database_timeout, List<ProcessReport> reports, CommunicationAddress recipient)
        {
            // The table name also becomes part of the procedure name in the exec statement below,
            // so it must pass the same pattern used for import.
            if (!IsSafeTableName(table))
            {
                this.AddErrorsToProcessReportList(reports, recipient, string.Format("Invalid table name <{0}> on export to file <{1}>", table, filename));
                return false;
            }

            // Credentials are checked rather than quoted, because they are several separate
            // switches that bcp must see one by one.
            if (!IsSafeCredentials(source_database_credentials))
            {
                this.AddErrorsToProcessReportList(reports, recipient, string.Format("Invalid credentials on export to file <{0}>", filename));
                return false;
            }

            // For table "dbo.Sales" and file "s.bak", the query is "exec dbo.SalesExport 's.bak',
            // '<start>', '<end>'". Each value is escaped for a SQL literal, and a null date
            // becomes ''.
            string bcpQuery = string.Format("exec {0}Export '{1}', '{2}', '{3}'", table, EscapeSqlLiteral(filename), EscapeSqlLiteral(start_date), EscapeSqlLiteral(end_date));
            // -N writes native Unicode format, matching the default "-N" used on import. Server
            // and database names are quoted as single arguments.
            string bcpCredentials = string.Format(" -N -S {0} -d {1} {2} -k", QuoteArgument(source_database_server), QuoteArgument(source_database_name), source_database_credentials);

            var output = new StringBuilder();
            var error = new StringBuilder();

            using (var process = new Process())
            {
                process.StartInfo.FileName = "bcp";
                // The whole query is passed as one quoted argument. The output file is
                // source_magicbucket joined to the file name by plain concatenation.
                process.StartInfo.Arguments = String.Format("{0} queryout {1} {2}", QuoteArgument(bcpQuery), QuoteArgument(source_magicbucket + filename), bcpCredentials);
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.RedirectStandardOutput = true;
                process.StartInfo.RedirectStandardError = true;

                using (var outputWaitHandle = new AutoResetEvent(false))
                using (var errorWaitHandle = new AutoResetEvent(false))
                {
                    DataReceivedEventHandler outputHandler = (sender, e) =>
                    {
                        if (e.Data == null)
                        {
                            outputWaitHandle.Set();
                        }
                        else
                        {
                            output.AppendLine(e.Data);
                        }
                    };
                    DataReceivedEventHandler errorHandler = (sender, e) =>
                    {
                        if (e.Data == null)
                        {
                            errorWaitHandle.Set();
                        }
                        else
                        {
                            error.AppendLine(e.Data);
                        }
                    };
                    process.OutputDataReceived += outputHandler;
                    process.ErrorDataReceived += errorHandler;

                    process.Start();
                    process.BeginOutputReadLine();
                    process.BeginErrorReadLine();

                    // The same three-step wait as in ImportBackup, here using the per-message
                    // timeout in milliseconds. A timeout of 0 reports a timeout unless bcp has
                    // already finished.
                    bool processExited = process.WaitForExit(source_database_timeout) && outputWaitHandle.WaitOne(source_database_timeout) && errorWaitHandle.WaitOne(source_database_timeout);

                    process.CancelOutputRead();
                    process.CancelErrorRead();
                    process.OutputDataReceived -= outputHandler;
                    process.ErrorDataReceived -= errorHandler;

                    if (processExited && process.ExitCode != 0)
                    {
                        var exitReportText = string.Format("Error exporting table <{0}> in database <{1}> to file <{2}>. Exit code: {3}. Error: {4}", table, source_database_name, filename, process.ExitCode, this.Tail(output.ToString() + error.ToString()));
                        this.AddErrorsToProcessReportList(reports, recipient, exitReportText);
                        LogHelper.Instance.Error(exitReportText);
                        return false;
                    }

                    if (processExited)
                    {
                        LogHelper.Instance.Info(string.Format("Exported table <{0}> in database <{1}> to file <{2}>", table, source_database_name, filename));

                        //Calcular HASH do ficheiro
                        string hashSha1 = SignatureHelper.GenerateHashBase64(string.Concat(source_magicbucket, filename), SignatureHelper.HashType.SHA1);

                        var dispatcher = new CommonClientDispatcher();
                        var xmlDereferDocToStore = new XmlDocument();
                        // The message uses the same DataFields, fileName, table and HashSha1
                        // element names that ProcessItem reads for the StoreTimestamp operation.
                        // InnerText escapes any special characters.
                        var xmlDereferDocToStoreElement = xmlDereferDocToStore.CreateElement("DataFields");

                        var filenameElement = xmlDereferDocToStore.CreateElement("fileName");
                        filenameElement.InnerText = filename;

                        var tableElement = xmlDereferDocToStore.CreateElement("table");
                        tableElement.InnerText = table;

                        var hashSha1Element = xmlDereferDocToStore.CreateElement("HashSha1");
                        hashSha1Element.InnerText = hashSha1;

                        xmlDereferDocToStoreElement.AppendChild(filenameElement);
                        xmlDereferDocToStoreElement.AppendChild(tableElement);
                        xmlDereferDocToStoreElement.AppendChild(hashSha1Element);

                        xmlDereferDocToStore.AppendChild(xmlDereferDocToStoreElement);

                        bool success = false;
                        // The send runs inside the using scope, so the BusinessTransaction is
                        // disposed as soon as SendToPot returns.
                        using (var businessTransaction = new BusinessTransaction("POTAgentSendToPOTStoreTimestamp", ApplicationInfo.DefaultInstance, SessionInfo.DefaultInstance, new ProcessInfo(), false))
                        {
                            // Sends the serialised DataFields document as a StoreTimestamp
                            // request. The export counts as successful only when this call returns
                            // true.
                            success = dispatcher.SendToPot(CommonSettings.SystemCompanyCode, CommunicationsHelper.POTOperationEnum.StoreTimestamp, xmlDereferDocToStore.InnerXml, true);
                        }

                        if (!success)
                        {
                            var reportText = string.Format("Couldn't create dispatchet to store the timestamp {0} to the Archive.", filename);
                            this.AddErrorsToProcessReportList(reports, recipient, reportText);
                            LogHelper.Instance.Error(reportText);
                            return false;
                        }
                        else
                        {
                           LogHelper.Instance.Info(string.Format("Created dispatchet to store the timestamp {0} to the Archive.", filename));
                           return true;
                        }
                    }
                    else
                    {
                        // Output and error tails are reported as separate entries, and only when
                        // they are non-empty, after the timeout report itself.
                        if (!process.HasExited) { process.Kill(); }
                        this.AddErrorsToProcessReportList(reports, recipient, string.Format("TIMEOUT ({0})ms on Exported table <{1}> in database <{2}> to file <{3}>", source_database_timeout, table, source_database_name, filename));
                        if (!string.IsNullOrEmpty(output.ToString()))
                        {
                            this.AddErrorsToProcessReportList(reports, recipient, string.Format("TIMEOUT ({0})ms on Export output was:{1}", source_database_timeout, Tail(output.ToString())));
                        }
                        if (!string.IsNullOrEmpty(error.ToString()))
                        {
                            this.AddErrorsToProcessReportList(reports, recipient, string.Format("TIMEOUT ({0})ms on Export error was:{1}", source_database_timeout, Tail(error.ToString())));
                        }
                        return false;
                    }
                }
            }
        }
    }
}

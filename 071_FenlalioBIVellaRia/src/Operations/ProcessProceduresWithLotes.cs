/*
 * Reads each XML report in a configured input folder whose name starts with the given file key,
 * stores the whole report in the database, and then stores each of its Procedimento records as a
 * transaction once the record passes an XSLT transform and an XSD schema check. Before the check a
 * record may be edited: a NIF with any non-digit character is replaced by one looked up by company
 * code, and for operation types 25 and 26 an external ID is copied in by RequestID. A report is
 * moved to a history folder only when none of its records failed. The other public methods each
 * run one repository batch step and log the count it returns.
 */
using System;
using System.Data;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Configuration;
using System.Data.SqlClient;
using System.Xml.Xsl;
using System.Xml.XPath;
using Fenlalio.BI.VellaRia.Repositories;
using Fenlalio.BI.VellaRia.Common;
using Fenlalio.BI.VellaRia.Schemas;

namespace Fenlalio.BI.VellaRia.Operations
{
    /// <summary>
    /// Configuration values are read once per instance when it is created. The two path fields are
    /// set again on every ProcessDirectAdjustmentWithLotes call.
    /// </summary>
    public class ProcessProceduresWithLotes
    {
        /// <summary>
        /// Passed unchanged to the create, update and cancel pending-transaction steps below.
        /// </summary>
        string strBaseVersion = ConfigurationManager.AppSettings["BaseVersion"];
        /// <summary>
        /// The input folder for a key is this value followed directly by the key, with no separator
        /// added, so the setting must end in a path separator: "C:\in\" plus "Key" gives
        /// "C:\in\Key".
        /// </summary>
        string strReportsDirectory = ConfigurationManager.AppSettings["ReportsDirectoryPath"];
        /// <summary>
        /// Follows the same no-separator rule as the input folder; moved reports go under this
        /// value plus the file key.
        /// </summary>
        string strReportsHistoryDirectory = ConfigurationManager.AppSettings["ReportsHistoryDirectoryPath"];
        string strRequestCreationWithLotesSchemaPath, strRequestCreationWithLotesXslPath;
        /// <summary>
        /// This state value is passed unchanged to the file-report insert and to every transaction
        /// insert.
        /// </summary>
        int sinstate = 1; 

        /// <summary>
        /// strRequestWithLotesFile names the stylesheet (XslPath + key + ".xslt"), the schema
        /// (SchemaPath + key + ".xsd"), the input subfolder and the file-name prefix. operationType
        /// is stored with the report and with each transaction, and decides whether the external-ID
        /// step runs. Exceptions are written to tw and are not rethrown.
        /// </summary>
        public void ProcessDirectAdjustmentWithLotes(TextWriter tw, string strRequestWithLotesFile, int operationType)
        {
            strRequestCreationWithLotesXslPath = ConfigurationManager.AppSettings["XslPath"] + strRequestWithLotesFile + ".xslt";
            strRequestCreationWithLotesSchemaPath = ConfigurationManager.AppSettings["SchemaPath"] + strRequestWithLotesFile + ".xsd";
            // Exceptions not caught per record end up in the outer catch, which logs them and ends
            // the whole run. These include a missing stylesheet or schema file, a malformed
            // report, or a missing child element read outside the inner try. Files not yet moved
            // stay in the folder.
            try
            {
                XmlDocument xmlRootDocument = new XmlDocument();
                DBFenlalioRepository dbFenlalioRepository = new DBFenlalioRepository();
                // The XslCompliedTransform class compiles and executes XSL transformations.
                XslCompiledTransform xsltVisitas = new XslCompiledTransform();
                //Validar oeschema no final
                XmlSchemaSet xSchemas = new XmlSchemaSet();
                // The Load method loads and compiles the style sheet. 

                xsltVisitas.Load(strRequestCreationWithLotesXslPath);
                //Associar o schema ############################
                xSchemas.Add(null, strRequestCreationWithLotesSchemaPath);
                DirectoryInfo directoryInfo = new DirectoryInfo(strReportsDirectory + strRequestWithLotesFile);
                // Only files matching key + "*.xml" in the key's subfolder are read; key "Key"
                // matches "Key_01.xml".
                FileInfo[] reportFiles = directoryInfo.GetFiles(strRequestWithLotesFile + "*.xml");
                // With no files the message is logged and the loop below does nothing.
                if (reportFiles.Length == 0)
                {
                    tw.WriteLine("ProcessDirectAdjustmentWithLotes: without Reports to process.");
                }
                foreach (FileInfo reportFile in reportFiles)
                {
                    XmlDocument xmlDocumentReport = new XmlDocument();
                    // Any record that fails validation or storage sets this flag, and the flag
                    // decides whether the file is moved.
                    bool bFileError = false;
                    xmlDocumentReport.Load(@reportFile.FullName);
                    // Inserir o ficheiro na DB
                    decimal idReport = dbFenlalioRepository.InsertNewtblEPIFileReportNext(operationType, reportFile.Name, xmlDocumentReport.InnerXml, sinstate);

                    // The report is stored before its records. A non-positive id counts as failure
                    // and returns from the method, so files later in the list are not processed in
                    // this run.
                    if (idReport <= 0)
                    {
                        tw.WriteLine("RequestsWithLotesCreation Failed.\nError: Failed saving Report File");
                        return;
                    }
                    // Only direct Procedimento children of the root are treated as records; other
                    // elements are ignored.
                    XmlNodeList nodeListProcedimentosAdicionais = xmlDocumentReport.DocumentElement.SelectNodes("Procedimento");
                    foreach (XmlElement xmlElementProcedimentosAdicionais in nodeListProcedimentosAdicionais)
                    {
                        // If EntidadeAdjudicante/Nif is absent, SelectSingleNode returns null,
                        // reading InnerText throws, and the outer catch ends the run.
                        var nif = xmlElementProcedimentosAdicionais.SelectSingleNode("EntidadeAdjudicante/Nif").InnerText;
                        // A NIF such as "PT501" fails at its first character and is resolved
                        // through the company code. An all-digit NIF, or an empty one, is kept.
                        if (!DigitsOnly(nif))
                        {
                            var companyCode = xmlElementProcedimentosAdicionais.SelectSingleNode("EntidadeAdjudicante/CompanyCode").InnerText;
                            DataSet RelationNIF = new DataSet();
                            RelationNIF = dbFenlalioRepository.GettblEPItransactionNext_GetEntityRelationNIFbyCompanyCode(companyCode);
                            // With no match, the original non-numeric NIF stays in the record and
                            // goes on to validation.
                            if (RelationNIF.Tables[0].Rows.Count != 0)
                            {
                                // If several rows come back, only the first row is used.
                                var entNIF = RelationNIF.Tables[0].Rows[0]["strEntNIF"].ToString();
                                xmlElementProcedimentosAdicionais.SelectSingleNode("EntidadeAdjudicante/Nif").InnerText = entNIF;
                            }
                        }

                        //Introdução do Id do Concorrente (varExternalID) no ficheiro Xml, associado ao RequestID
                        if (operationType == 25 || operationType == 26)
                        {
                            var varRequestNextID = xmlElementProcedimentosAdicionais.SelectSingleNode("RequestID").InnerText;
                            DataSet dsvarExternalId = new DataSet();
                            dsvarExternalId = dbFenlalioRepository.GettblEPItransactionNext_Select_varExternalID(varRequestNextID,20);
                            // Without a row, varExternalID keeps the text from the report. With a
                            // row, the record must contain a varExternalID child, or the
                            // assignment throws into the outer catch.
                            if (dsvarExternalId.Tables[0].Rows.Count != 0)
                            {
                                var varExternalID = dsvarExternalId.Tables[0].Rows[0]["varExternalId"].ToString();
                                xmlElementProcedimentosAdicionais.SelectSingleNode("varExternalID").InnerText = varExternalID;
                            }
                        }

                        //Transformar o Xml
                        XmlDocument xmldocModel = new XmlDocument();
                        StringWriter swVisitas = new StringWriter();
                        // The record is re-read from its own OuterXml, so the stylesheet sees this
                        // single record, with the edits above, as its document root rather than
                        // the whole report.
                        XPathDocument xnavProcedimentosAdicionais = new XPathDocument(new StringReader(xmlElementProcedimentosAdicionais.OuterXml));
                        //Transformar o xml
                        //Transform the file.
                        xsltVisitas.Transform(xnavProcedimentosAdicionais, null, swVisitas);
                        // This output is used only for the schema check; the record element itself
                        // is what gets stored below.
                        xmldocModel.LoadXml(swVisitas.ToString());

                        SchemaValidation schemaValidationProcVisitas = new SchemaValidation();
                        // When validation fails, the validator's ErrorMessage is logged and the
                        // loop goes on, so one invalid record keeps the file in place without
                        // stopping the other records.
                        if (schemaValidationProcVisitas.XmlSchemaValidation(xmldocModel.OuterXml, ref xSchemas))
                        {
                            try
                            {
                                // RequestID is read inside this try for the other operation types.
                                // A record without it is therefore caught below and marks the file
                                // as failed instead of ending the run.
                                tw.WriteLine("Validation Successfull");
                                //Calls to interfaces - inserts into tblEPItransactionNext
                                var varRequestNextID = xmlElementProcedimentosAdicionais.SelectSingleNode("RequestID").InnerText;
                                string xmlContent = xmlElementProcedimentosAdicionais.OuterXml;
                                DataSet dsResult = new DataSet();
                                // If a transaction already exists for this RequestID and operation
                                // type, the insert is skipped and only logged. When a file left in
                                // the folder is read again on the next run, its stored records
                                // take this branch, while the report itself is inserted again
                                // above.
                                dsResult = dbFenlalioRepository.GettblEPItransactionNext(varRequestNextID, operationType);
                                if (dsResult.Tables[0].Rows.Count == 0)
                                {
                                    // Links the transaction to this run's report row through
                                    // idReport.
                                    dbFenlalioRepository.InsertNewtblEPItransactionNext(idReport, varRequestNextID, operationType, xmlContent, sinstate);
                                    tw.WriteLine("Process Transaction: VarRequestNextID: {0}; operationType: {1}", varRequestNextID, operationType);
                                }
                                else
                                {
                                    tw.WriteLine("This transaction has already been processed: VarRequestNextID: {0}; operationType: {1}", varRequestNextID, operationType);
                                }
                            }
                            catch (Exception e)
                            {
                                // A storage failure is logged and sets bFileError, so the file
                                // stays in the input folder and the record is retried next run.
                                bFileError = true;
                                tw.WriteLine("GetDirectAdjustmentWithLotesObject Failed.\nXML: " + xmlElementProcedimentosAdicionais.OuterXml + "\nError: " + e.Message + " : " + e.StackTrace + "\r\n");
                                // continue skips the "Validation finished" line for this record.
                                continue;
                            }
                        }
                        else
                        {
                            bFileError = true;                            
                            tw.WriteLine(schemaValidationProcVisitas.ErrorMessage);
                        }
                        tw.WriteLine("Validation finished");

                    }
                    // A report with no Procedimento records keeps the flag false and is moved as
                    // well.
                    if (!bFileError)
                    {
                        // Receives the history subfolder before the move; MoveTo needs its
                        // destination folder to exist.
                        CommonActions.GetDirectory(strReportsHistoryDirectory + strRequestWithLotesFile);
                        // The history name is prefixed with the report id: idReport 42 and
                        // "Key_01.xml" give history + "Key\42_Key_01.xml".
                        reportFile.MoveTo(strReportsHistoryDirectory + strRequestWithLotesFile + @"\" + idReport + "_" + reportFile.Name);
                    }
                }
            }
            catch (Exception e)
            {
                // Only the message is logged here, without the stack trace that the per-record
                // catch writes.
                tw.WriteLine(e.Message + "\r\n");
            }
        }

        /// <summary>
        /// Returns true when every character is a Unicode decimal digit. An empty string returns
        /// true, and a null argument throws on ToCharArray.
        /// </summary>
        static bool DigitsOnly(string s)
        {
            char[] c = s.ToCharArray();
            for (int i = 0, len = s.Length; i < len; i++)
            {
                if (!Char.IsDigit(c[i]))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Runs the repository's create step for pending records with the configured base version
        /// and logs the returned count. Failures only show up in tw.
        /// </summary>
        public void ProcessPendingDirectAdjustmentWithLotesCreate(TextWriter tw)
        {
            try
            {
                DBFenlalioRepository dbFenlalioRepository = new DBFenlalioRepository();
                decimal result = dbFenlalioRepository.CreateRequestWithLotes_ProcessPendingTransactions(strBaseVersion);
                tw.WriteLine("ProcessPendingDirectAdjustmentCreate Success.\n Number of rows affected " + result + "\r\n");
            }
            catch (Exception e)
            {
                tw.WriteLine(e.Message + "\r\n");
            }
        }

        /// <summary>
        /// Same pattern as the create step, but calls the update step.
        /// </summary>
        public void ProcessPendingDirectAdjustmentWithLotesUpdate(TextWriter tw)
        {
            try
            {
                DBFenlalioRepository dbFenlalioRepository = new DBFenlalioRepository();
                decimal result = dbFenlalioRepository.UpdateRequestWithLotes_ProcessPendingTransactions(strBaseVersion);
                tw.WriteLine("ProcessPendingDirectAdjustmentUpdate Success.\n Number of rows affected " + result + "\r\n");
            }
            catch (Exception e)
            {
                tw.WriteLine(e.Message + "\r\n");
            }
        }

        /// <summary>
        /// Same pattern as the create step, but calls the cancel step.
        /// </summary>
        public void ProcessPendingDirectAdjustmentWithLotesCancel(TextWriter tw)
        {
            try
            {
                DBFenlalioRepository dbFenlalioRepository = new DBFenlalioRepository();
                decimal result = dbFenlalioRepository.CancelRequestWithLotes_ProcessPendingTransactions(strBaseVersion);
                tw.WriteLine("ProcessPendingDirectAdjustmentCancel Success.\n Number of rows affected " + result + "\r\n");
            }
            catch (Exception e)
            {
                tw.WriteLine(e.Message + "\r\n");
            }
        }

        /// <summary>
        /// Passes operationType to the repository instead of the base version, then logs the
        /// decimal it returns.
        /// </summary>
        public void ProcessSucceededDirectAdjustmentWithLotes(TextWriter tw, int operationType)
        {
            try
            {
                DBFenlalioRepository dbFenlalioRepository = new DBFenlalioRepository();
                decimal result = dbFenlalioRepository.ProcessSucceededTransactions(operationType);
                tw.WriteLine("ProcessSucceededDirectAdjustment Success.\n Number of rows affected " + result + "\r\n");
            }
            catch (Exception e)
            {
                tw.WriteLine(e.Message + "\r\n");
            }
        }

    }
}

/*
 * Reads each XML report under the input folder whose name starts with the configured RequestSearch
 * key and stores it with the fixed operation type 2. For each Procedimento record, an IdEntidade
 * containing any non-digit triggers a lookup by company code, and the resulting NIF is written to
 * EntidadeAdjudicante/Nif. The record is transformed, schema-checked and stored as a transaction
 * unless one exists for its RequestID and type. A file with no failed record moves to history
 * under an id-prefixed name, and the other two methods run the pending and succeeded batch steps
 * and log their counts.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Xml.Xsl;
using Fenlalio.BI.VellaRia.Common;
using Fenlalio.BI.VellaRia.Repositories;
using Fenlalio.BI.VellaRia.Schemas;


namespace Fenlalio.BI.VellaRia.Operations
{
    /// <summary>
    /// The operation type and file key are fixed per instance, so the public methods take only the
    /// log writer.
    /// </summary>
    public class ProcessRequestsToSearch
    {
        string strBaseVersion = ConfigurationManager.AppSettings["BaseVersion"];
        /// <summary>
        /// Path settings are joined to the key with no separator, so each must end in a path
        /// separator.
        /// </summary>
        string strReportsDirectory = ConfigurationManager.AppSettings["ReportsDirectoryPath"];
        string strReportsHistoryDirectory = ConfigurationManager.AppSettings["ReportsHistoryDirectoryPath"];
        string strRequestsSearchSchemaPath, strRequestsSearchXslPath;
        /// <summary>
        /// The key names the stylesheet, schema, input subfolder and file-name prefix.
        /// </summary>
        int intOperationType = 2; string strRequestsSearchFile = ConfigurationManager.AppSettings["RequestSearch"];
        /// <summary>
        /// This state value is passed unchanged to the report insert and to each transaction
        /// insert.
        /// </summary>
        int sinstate = 1;

        /// <summary>
        /// Exceptions are logged to tw and are not rethrown.
        /// </summary>
        public void ProcessRequeststoSearch(TextWriter tw)
        {
            strRequestsSearchXslPath = ConfigurationManager.AppSettings["XslPath"] + strRequestsSearchFile + ".xslt";
            strRequestsSearchSchemaPath = ConfigurationManager.AppSettings["SchemaPath"] + strRequestsSearchFile + ".xsd";
            // A missing stylesheet or schema, a malformed report, or a record lacking IdEntidade
            // reaches the outer catch and ends the run.
            try
            {
                XmlDocument xmlRootDocument = new XmlDocument();
                DBFenlalioRepository dbFenlalioRepository = new DBFenlalioRepository();
                // The XslCompliedTransform class compiles and executes XSL transformations.
                XslCompiledTransform xsltVisitas = new XslCompiledTransform();
                //Validar o eschema no final
                XmlSchemaSet xSchemas = new XmlSchemaSet();
                // The Load method loads and compiles the style sheet. 
                xsltVisitas.Load(strRequestsSearchXslPath);
                //Associar o schema ############################
                xSchemas.Add(null, strRequestsSearchSchemaPath);
                DirectoryInfo directoryInfo = new DirectoryInfo(strReportsDirectory + strRequestsSearchFile);
                // Only key + "*.xml" files are read; "Key_01.xml" matches the key "Key".
                FileInfo[] reportFiles = directoryInfo.GetFiles(strRequestsSearchFile + "*.xml");
                if (reportFiles.Length == 0)
                {
                    tw.WriteLine("ProcessRequeststoSearch: without Reports to process.");
                }
                foreach (FileInfo reportFile in reportFiles)
                {
                    XmlDocument xmlDocumentReport = new XmlDocument();
                    bool bFileError = false;
                    xmlDocumentReport.Load(@reportFile.FullName);
                    // Inserir o ficheiro na DB
                    decimal idReport = dbFenlalioRepository.InsertNewtblEPIFileReportNext(intOperationType, reportFile.Name, xmlDocumentReport.InnerXml, sinstate);

                    // A non-positive report id returns from the method, so later files are not
                    // processed in this run.
                    if (idReport <= 0)
                    {
                        tw.WriteLine("RequestsSearch Failed.\nError: Failed saving Report File");
                        return;
                    }

                    // Only direct Procedimento children of the root are treated as records.
                    XmlNodeList nodeListNext = xmlDocumentReport.DocumentElement.SelectNodes("Procedimento");
                    foreach (XmlElement xmlElementNext in nodeListNext)
                    {
                        var nif = xmlElementNext.SelectSingleNode("IdEntidade").InnerText;
                        // "PT501" fails at 'P' and is resolved by company code; an all-digit or
                        // empty IdEntidade skips the lookup.
                        if (!DigitsOnly(nif))
                        {
                            // Read only on the non-digit path, so this child is needed only then;
                            // if it is absent, the outer catch ends the run.
                            var companyCode = xmlElementNext.SelectSingleNode("EntidadeAdjudicante/CompanyCode").InnerText;
                            DataSet RelationNIF = new DataSet();
                            RelationNIF = dbFenlalioRepository.GettblEPItransactionNext_GetEntityRelationNIFbyCompanyCode(companyCode);
                            // With no match the record is left as it is, and only the first
                            // returned row is used.
                            if (RelationNIF.Tables[0].Rows.Count != 0)
                            {
                                var entNIF = RelationNIF.Tables[0].Rows[0]["strEntNIF"].ToString();
                                // Only EntidadeAdjudicante/Nif is overwritten; IdEntidade keeps
                                // its original text.
                                xmlElementNext.SelectSingleNode("EntidadeAdjudicante/Nif").InnerText = entNIF;
                            }
                        }
                        //Transformar o Xml
                        XmlDocument xmldocModel = new XmlDocument();
                        StringWriter swVisitas = new StringWriter();
                        // Parsing the record's OuterXml makes this record, with its edits, the
                        // stylesheet's document root.
                        XPathDocument xnavProcedimentosAdicionais = new XPathDocument(new StringReader(xmlElementNext.OuterXml));
                        //Transformar o xml
                        //Transform the file.
                        xsltVisitas.Transform(xnavProcedimentosAdicionais, null, swVisitas);
                        // This output is used only for the schema check; the source record is what
                        // gets stored.
                        xmldocModel.LoadXml(swVisitas.ToString());
                        SchemaValidation schemaValidationProcVisitas = new SchemaValidation();

                        // When validation fails, ErrorMessage is logged and the file is kept,
                        // while the other records still run.
                        if (schemaValidationProcVisitas.XmlSchemaValidation(xmldocModel.OuterXml, ref xSchemas))
                        {
                            try
                            {
                                // RequestID is read inside this try, so a record without it is
                                // caught below and marks the file as failed instead of ending the
                                // run.
                                tw.WriteLine("Validation Successfull");
                                //Calls to interfaces - inserts into tblEPItransactionNext->InnerXML
                                var varRequestNextID = xmlElementNext.SelectSingleNode("RequestID").InnerText;
                                string xmlContent = xmlElementNext.OuterXml;
                                DataSet dsResult = new DataSet();
                                // If a transaction exists for this RequestID and type 2, the
                                // record is only logged. This is the branch that re-read records
                                // from a kept file take on the next run, while the report row is
                                // inserted again.
                                dsResult = dbFenlalioRepository.GettblEPItransactionNext(varRequestNextID, intOperationType);
                                if (dsResult.Tables[0].Rows.Count == 0)
                                {
                                    dbFenlalioRepository.InsertNewtblEPItransactionNext(idReport, varRequestNextID, intOperationType, xmlContent, sinstate);
                                    tw.WriteLine("Process Transaction: VarRequestNextID: {0}; intOperationType: {1}", varRequestNextID, intOperationType);
                                }
                                else
                                {
                                    tw.WriteLine("This transaction has already been processed: VarRequestNextID: {0}; intOperationType: {1}", varRequestNextID, intOperationType);
                                }
                            }
                            catch (Exception e)
                            {
                                tw.WriteLine("RequestsSearch Failed.\nXML: " + xmlElementNext.OuterXml + "\nError: " + e.Message + " : " + e.StackTrace + "\r\n");
                                // Storage errors keep the file for the next run.
                                bFileError = true;
                                // continue skips the "Validation finished" line.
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

                    // A report with no Procedimento records keeps the flag false and is moved.
                    if (!bFileError)
                    {
                        CommonActions.GetDirectory(strReportsHistoryDirectory + strRequestsSearchFile);
                        // History name example: idReport 42 and "Key_01.xml" give history +
                        // "Key\42_Key_01.xml"; the subfolder must exist before MoveTo.
                        reportFile.MoveTo(strReportsHistoryDirectory + strRequestsSearchFile + @"\" + idReport + "_" + reportFile.Name);
                    }
                }
            }
            catch (Exception e)
            {
                // Only the message is logged here, with no stack trace.
                tw.WriteLine(e.Message + "\r\n");
            }
        }

        /// <summary>
        /// True when every character is a Unicode decimal digit; empty input returns true, and null
        /// throws.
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
        /// Calls the repository's pending step with the base version and logs the count; errors
        /// only show up in tw.
        /// </summary>
        public void ProcessPendingRequeststoSearch(TextWriter tw)
        {
            try
            {
                DBFenlalioRepository dbFenlalioRepository = new DBFenlalioRepository();
                decimal result = dbFenlalioRepository.ProcessRequeststoSearch_ProcessPendingTransactions(strBaseVersion);
                tw.WriteLine("ProcessPendingRequeststoSearch Success.\n Number of rows affected " + result + "\r\n");
            }
            catch (Exception e)
            {
                tw.WriteLine(e.Message + "\r\n");
            }
        }

        /// <summary>
        /// Uses the fixed type 2 rather than the base version.
        /// </summary>
        public void ProcessSucceededRequeststoSearch(TextWriter tw)
        {
            try
            {
                DBFenlalioRepository dbFenlalioRepository = new DBFenlalioRepository();
                decimal result = dbFenlalioRepository.ProcessSucceededTransactions(intOperationType);
                tw.WriteLine("ProcessSucceededDirectAdjustment Success.\n Number of rows affected " + result + "\r\n");
            }
            catch (Exception e)
            {
                tw.WriteLine(e.Message + "\r\n");
            }
        }
    }

}

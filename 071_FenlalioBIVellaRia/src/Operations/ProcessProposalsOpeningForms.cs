/*
 * Reads each XML report under a configured folder whose name starts with the given key and stores
 * the whole report. For each FichaAberturaPropostas record it then looks up an external ID by
 * RequestID and writes it into IdProcedimento. Records that got an ID are transformed with the
 * key's stylesheet, checked against its schema and stored as a transaction, unless one already
 * exists for the same RequestID and operation type. Records without an ID are skipped without
 * marking the file as failed. A file with no failed record moves to a history folder under an
 * id-prefixed name, and the other public methods each run one repository batch step and log its
 * count.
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
    /// Configuration fields are read once per instance at creation; the two path fields are set
    /// again on every ProcessProposalOpeningForms call.
    /// </summary>
    public class ProcessProposalsOpeningForms
    {

        string strBaseVersion = ConfigurationManager.AppSettings["BaseVersion"];
        /// <summary>
        /// The key is appended directly with no separator, so this setting must end in a path
        /// separator; the same holds for the history and XSL/schema settings.
        /// </summary>
        string strReportsDirectory = ConfigurationManager.AppSettings["ReportsDirectoryPath"];
        string strReportsHistoryDirectory = ConfigurationManager.AppSettings["ReportsHistoryDirectoryPath"];
        string strProposalsOpeningFormsSchemaPath, strProposalsOpeningFormsXslPath;
        /// <summary>
        /// This state value is passed unchanged to the report insert and to every transaction
        /// insert.
        /// </summary>
        int sinstate = 1;

        /// <summary>
        /// strProposalsOpeningFormsFile names the stylesheet, schema, input subfolder and file-name
        /// prefix. operationType is stored with the report and each transaction. Exceptions are
        /// logged to tw and are not rethrown.
        /// </summary>
        public void ProcessProposalOpeningForms(TextWriter tw, string strProposalsOpeningFormsFile, int operationType)
        {
            strProposalsOpeningFormsXslPath = ConfigurationManager.AppSettings["XslPath"] + strProposalsOpeningFormsFile + ".xslt";
            strProposalsOpeningFormsSchemaPath = ConfigurationManager.AppSettings["SchemaPath"] + strProposalsOpeningFormsFile + ".xsd";
            // A missing stylesheet or schema file, a malformed report, or a missing RequestID or
            // IdProcedimento child reaches the outer catch, which ends the run and leaves unmoved
            // files in place.
            try
            {
                XmlDocument xmlRootDocument = new XmlDocument();
                DBFenlalioRepository dbFenlalioRepository = new DBFenlalioRepository();
                // The XslCompliedTransform class compiles and executes XSL transformations.
                XslCompiledTransform xsltVisitas = new XslCompiledTransform();
                //Validar o eschema no final
                XmlSchemaSet xSchemas = new XmlSchemaSet();
                // The Load method loads and compiles the style sheet. 
                xsltVisitas.Load(strProposalsOpeningFormsXslPath);
                //Associar o schema ############################
                xSchemas.Add(null, strProposalsOpeningFormsSchemaPath);
                DirectoryInfo directoryInfo = new DirectoryInfo(strReportsDirectory + strProposalsOpeningFormsFile);
                // Only key + "*.xml" files are read, so "Key_01.xml" matches the key "Key".
                FileInfo[] reportFiles = directoryInfo.GetFiles(strProposalsOpeningFormsFile + "*.xml");
                if (reportFiles.Length == 0)
                {
                    tw.WriteLine("ProcessProposalOpeningForms: without Reports to process.");
                }
                foreach (FileInfo reportFile in reportFiles)
                {
                    XmlDocument xmlDocumentReport = new XmlDocument();
                    bool bFileError = false;
                    xmlDocumentReport.Load(@reportFile.FullName);
                    // Inserir o ficheiro na DB
                    decimal idReport = dbFenlalioRepository.InsertNewtblEPIFileReportNext(operationType, reportFile.Name, xmlDocumentReport.InnerXml, sinstate);

                    // A non-positive report id returns from the method, so no later file is
                    // processed in this run.
                    if (idReport <= 0)
                    {
                        tw.WriteLine("ProposalsOpeningForm Failed.\nError: Failed saving Report File");
                        return;
                    }
                    // Only direct FichaAberturaPropostas children of the root are treated as
                    // records.
                    XmlNodeList nodeListProcedimentosAdicionais = xmlDocumentReport.DocumentElement.SelectNodes("FichaAberturaPropostas");
                    foreach (XmlElement xmlElementProcedimentosAdicionais in nodeListProcedimentosAdicionais)
                    {
                        // This read happens outside the inner try, so a record without RequestID
                        // ends the whole run.
                        var varRequestNextID = xmlElementProcedimentosAdicionais.SelectSingleNode("RequestID").InnerText;
                        DataSet dsvarExternalId = new DataSet();
                        string varExternalID = null;
                        // The lookup is tried with 1 first and with 2 only when the first returns
                        // no row; the first row of whichever lookup answers supplies the ID.
                        dsvarExternalId = dbFenlalioRepository.GettblEPItransactionNext_Select_varExternalID(varRequestNextID, 1);
                        if (dsvarExternalId.Tables[0].Rows.Count != 0)
                        {
                            // A database NULL becomes an empty string through ToString. That
                            // string is non-null, so the record still goes on to be transformed.
                            varExternalID = dsvarExternalId.Tables[0].Rows[0]["varExternalId"].ToString();
                            xmlElementProcedimentosAdicionais.SelectSingleNode("IdProcedimento").InnerText = varExternalID;
                        }
                        else
                        {
                            dsvarExternalId = dbFenlalioRepository.GettblEPItransactionNext_Select_varExternalID(varRequestNextID, 2);
                            if (dsvarExternalId.Tables[0].Rows.Count != 0)
                            {
                                varExternalID = dsvarExternalId.Tables[0].Rows[0]["varExternalId"].ToString();
                                //Grava o codigo do concorrente no campo IdProcedimento do XML
                                xmlElementProcedimentosAdicionais.SelectSingleNode("IdProcedimento").InnerText = varExternalID;
                            }
                        }
                        // If neither lookup returned a row, the record gets no transform, no
                        // validation and no store, and bFileError is left unchanged. The file can
                        // therefore still move to history with this record never stored.
                        if (varExternalID != null)
                        {
                            //Transformar o Xml
                            XmlDocument xmldocModel = new XmlDocument();
                            StringWriter swVisitas = new StringWriter();
                            // Parsing the record's own OuterXml gives the stylesheet this record,
                            // with its new IdProcedimento, as its document root.
                            XPathDocument xnavProcedimentosAdicionais = new XPathDocument(new StringReader(xmlElementProcedimentosAdicionais.OuterXml));
                            //Transformar o xml
                            //Transform the file.
                            xsltVisitas.Transform(xnavProcedimentosAdicionais, null, swVisitas);
                            // The transformed output serves only the schema check; the stored XML
                            // is the edited source record.
                            xmldocModel.LoadXml(swVisitas.ToString());

                            SchemaValidation schemaValidationProcVisitas = new SchemaValidation();
                            // On failure the validator's ErrorMessage is logged, the file is kept,
                            // and the other records still run.
                            if (schemaValidationProcVisitas.XmlSchemaValidation(xmldocModel.OuterXml, ref xSchemas))
                            {
                                try
                                {
                                    tw.WriteLine("Validation Successfull");
                                    //Calls to interfaces - inserts into tblEPItransactionNext->InnerXML
                                    string xmlContent = xmlElementProcedimentosAdicionais.OuterXml;
                                    DataSet dsResult = new DataSet();
                                    // If a transaction exists for this RequestID and operation
                                    // type, the insert is skipped and logged. When a kept file is
                                    // re-read on the next run, its stored records land here, while
                                    // the report is inserted again above.
                                    dsResult = dbFenlalioRepository.GettblEPItransactionNext(varRequestNextID, operationType);
                                    if (dsResult.Tables[0].Rows.Count == 0)
                                    {

                                        // idReport ties the transaction to this run's report row.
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
                                    // Storage errors keep the file for the next run.
                                    bFileError = true;
                                    tw.WriteLine("ProcessProposalsOpeningFormsObject Failed.\nXML: " + xmlElementProcedimentosAdicionais.OuterXml + "\nError: " + e.Message + " : " + e.StackTrace + "\r\n");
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
                    }
                    // A report with no matching records, or only skipped ones, leaves the flag
                    // false and is moved.
                    if (!bFileError)
                    {
                        CommonActions.GetDirectory(strReportsHistoryDirectory + strProposalsOpeningFormsFile);
                        // History name example: idReport 42 and "Key_01.xml" give history +
                        // "Key\42_Key_01.xml". The destination subfolder must exist before MoveTo.
                        reportFile.MoveTo(strReportsHistoryDirectory + strProposalsOpeningFormsFile + @"\" + idReport + "_" + reportFile.Name);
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
        /// Runs the repository's pending step with the base version and logs the returned count;
        /// failures only show up in tw.
        /// </summary>
        public void ProcessPendingProposalsOpeningForms(TextWriter tw)
        {
            try
            {
                DBFenlalioRepository dbFenlalioRepository = new DBFenlalioRepository();
                decimal result = dbFenlalioRepository.ProcessProposalsOpeningForms_ProcessPendingTransactions(strBaseVersion);
                tw.WriteLine("ProcessProposalsOpeningFormsRequest_ProcessPendingTransactions Success.\n Number of rows affected " + result + "\r\n");
            }
            catch (Exception e)
            {
                tw.WriteLine(e.Message + "\r\n");
            }
        }

        /// <summary>
        /// Same pattern, but calls the cancel step.
        /// </summary>
        public void ProcessPendingProposalsOpeningFormsCancel(TextWriter tw)
        {
            try
            {
                DBFenlalioRepository dbFenlalioRepository = new DBFenlalioRepository();
                decimal result = dbFenlalioRepository.ProcessProposalsOpeningFormsCancel_ProcessPendingTransactions(strBaseVersion);
                tw.WriteLine("ProcessProposalsOpeningFormsCancel_ProcessPendingTransactions Success.\n Number of rows affected " + result + "\r\n");
            }
            catch (Exception e)
            {
                tw.WriteLine(e.Message + "\r\n");
            }
        }

        /// <summary>
        /// Passes operationType instead of the base version to the repository.
        /// </summary>
        public void ProcessSucceededProposalsOpeningForms(TextWriter tw, int operationType)
        {
            try
            {
                DBFenlalioRepository dbFenlalioRepository = new DBFenlalioRepository();
                decimal result = dbFenlalioRepository.ProcessSucceededTransactions(operationType);
                tw.WriteLine("ProcessSucceededProposalsOpeningForms Success.\n Number of rows affected " + result + "\r\n");
            }
            catch (Exception e)
            {
                tw.WriteLine(e.Message + "\r\n");
            }
        }
    }
}

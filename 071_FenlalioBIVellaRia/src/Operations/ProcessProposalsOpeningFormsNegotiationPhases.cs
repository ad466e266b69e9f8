/*
 * Reads each XML report whose name starts with a configured key under the input folder and stores
 * it with the fixed operation type 17. Every child element of the root is then treated as a
 * record. An external ID is looked up by RequestID, trying 1 and then 2, and is written into
 * IdProcedimento when found. Each record is transformed, schema-checked and stored as a
 * transaction unless one already exists for that RequestID and type. Files with no failed record
 * move to history under an id-prefixed name, and the other two methods run the pending and
 * succeeded batch steps and log their counts.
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
    public class ProcessProposalsOpeningFormsNegotiationPhases
    {

        string strBaseVersion = ConfigurationManager.AppSettings["BaseVersion"];
        /// <summary>
        /// The key is appended with no separator, so this folder setting must end in a path
        /// separator; the same holds for the other path settings.
        /// </summary>
        string strReportsDirectory = ConfigurationManager.AppSettings["ReportsDirectoryPath"];
        string strReportsHistoryDirectory = ConfigurationManager.AppSettings["ReportsHistoryDirectoryPath"];
        string strProposalsOpeningFormsNegotiationPhasesSchemaPath, strProposalsOpeningFormsNegotiationPhasesXslPath;
        /// <summary>
        /// The key read here names the stylesheet (.xslt), the schema (.xsd), the input subfolder
        /// and the file-name prefix.
        /// </summary>
        int intOperationType = 17; string strProposalsOpeningFormsNegotiationPhasesFile = ConfigurationManager.AppSettings["ProposalsOpeningFormsNegotiationPhases"];
        /// <summary>
        /// This state value is passed unchanged to the report insert and to every transaction
        /// insert.
        /// </summary>
        int sinstate = 1;

        /// <summary>
        /// Exceptions are logged to tw and are not rethrown.
        /// </summary>
        public void ProcessProposalOpeningFormsNegotiationPhases(TextWriter tw)
        {
            strProposalsOpeningFormsNegotiationPhasesXslPath = ConfigurationManager.AppSettings["XslPath"] + strProposalsOpeningFormsNegotiationPhasesFile + ".xslt";
            strProposalsOpeningFormsNegotiationPhasesSchemaPath = ConfigurationManager.AppSettings["SchemaPath"] + strProposalsOpeningFormsNegotiationPhasesFile + ".xsd";
            // A missing stylesheet or schema file, a malformed report, or a record lacking
            // RequestID, or lacking IdProcedimento when a lookup matched, reaches the outer catch
            // and ends the whole run.
            try
            {
                XmlDocument xmlRootDocument = new XmlDocument();
                DBFenlalioRepository dbFenlalioRepository = new DBFenlalioRepository();
                // The XslCompliedTransform class compiles and executes XSL transformations.
                XslCompiledTransform xsltVisitas = new XslCompiledTransform();
                //Validar o eschema no final
                XmlSchemaSet xSchemas = new XmlSchemaSet();
                // The Load method loads and compiles the style sheet. 
                xsltVisitas.Load(strProposalsOpeningFormsNegotiationPhasesXslPath);
                //Associar o schema ############################
                xSchemas.Add(null, strProposalsOpeningFormsNegotiationPhasesSchemaPath);
                DirectoryInfo directoryInfo = new DirectoryInfo(strReportsDirectory + strProposalsOpeningFormsNegotiationPhasesFile);
                // Only key + "*.xml" files in the key's subfolder are read.
                FileInfo[] reportFiles = directoryInfo.GetFiles(strProposalsOpeningFormsNegotiationPhasesFile + "*.xml");
                if (reportFiles.Length == 0)
                {
                    tw.WriteLine("ProcessProposalOpeningFormsNegotiationPhases: without Reports to process.");
                }
                foreach (FileInfo reportFile in reportFiles)
                {
                    XmlDocument xmlDocumentReport = new XmlDocument();
                    bool bFileError = false;
                    xmlDocumentReport.Load(@reportFile.FullName);
                    // Inserir o ficheiro na DB
                    decimal idReport = dbFenlalioRepository.InsertNewtblEPIFileReportNext(intOperationType, reportFile.Name, xmlDocumentReport.InnerXml, sinstate);

                    // A non-positive report id returns from the method and skips all remaining
                    // files in this run.
                    if (idReport <= 0)
                    {
                        tw.WriteLine("ProposalsOpeningFormNegotiationPhases Failed.\nError: Failed saving Report File");
                        return;
                    }
                    // The root element's child elements are the records; declaration or comment
                    // nodes at the top level are skipped.
                    XmlNodeList nodeListProcedimentosAdicionais = xmlDocumentReport.DocumentElement.SelectNodes("*");
                    // SelectNodes("*") yields only elements, so every node in the list is an
                    // XmlElement.
                    foreach (XmlElement xmlElementProcedimentosAdicionais in nodeListProcedimentosAdicionais)
                    {
                        // Read outside the inner try, so a missing RequestID ends the run rather
                        // than just this record.
                        var varRequestNextID = xmlElementProcedimentosAdicionais.SelectSingleNode("RequestID").InnerText;
                        DataSet dsvarExternalId = new DataSet();
                        // Only when this lookup returns no row is the lookup with 2 tried; the
                        // first row of the matching result is used.
                        dsvarExternalId = dbFenlalioRepository.GettblEPItransactionNext_Select_varExternalID(varRequestNextID, 1);
                        if (dsvarExternalId.Tables[0].Rows.Count != 0)
                        {
                            var varExternalID = dsvarExternalId.Tables[0].Rows[0]["varExternalId"].ToString();
                            // A database NULL becomes an empty string here and overwrites
                            // IdProcedimento.
                            xmlElementProcedimentosAdicionais.SelectSingleNode("IdProcedimento").InnerText = varExternalID;
                        }
                        else
                        {
                            // If this lookup also returns no row, IdProcedimento keeps the
                            // report's own text and the record still goes on to the transform and
                            // validation.
                            dsvarExternalId = dbFenlalioRepository.GettblEPItransactionNext_Select_varExternalID(varRequestNextID, 2);
                            if (dsvarExternalId.Tables[0].Rows.Count != 0)
                            {
                                var varExternalID = dsvarExternalId.Tables[0].Rows[0]["varExternalId"].ToString();
                                //Grava o codigo do concorrente no XML
                                xmlElementProcedimentosAdicionais.SelectSingleNode("IdProcedimento").InnerText = varExternalID;
                            }
                        }

                        //Transformar o Xml
                        XmlDocument xmldocModel = new XmlDocument();
                        StringWriter swVisitas = new StringWriter();
                        // Parsing the record's own OuterXml makes this record the stylesheet's
                        // document root.
                        XPathDocument xnavProcedimentosAdicionais = new XPathDocument(new StringReader(xmlElementProcedimentosAdicionais.OuterXml));
                        //Transformar o xml
                        //Transform the file.
                        xsltVisitas.Transform(xnavProcedimentosAdicionais, null, swVisitas);
                        // This output is used only for validation; the stored XML is the edited
                        // source record.
                        xmldocModel.LoadXml(swVisitas.ToString());
                        SchemaValidation schemaValidationProcVisitas = new SchemaValidation();

                        // When validation fails, ErrorMessage is logged and the file is kept,
                        // while the remaining records are still processed.
                        if (schemaValidationProcVisitas.XmlSchemaValidation(xmldocModel.OuterXml, ref xSchemas))
                        {
                            try
                            {
                                tw.WriteLine("Validation Successfull");
                                //Calls to interfaces - inserts into tblEPItransactionNext->InnerXML
                                string xmlContent = xmlElementProcedimentosAdicionais.OuterXml;
                                DataSet dsResult = new DataSet();
                                // If a transaction already exists for this RequestID and type 17,
                                // the record is only logged. A file kept from a failed run is
                                // re-read next time, and its stored records take that branch while
                                // the report row is added again.
                                dsResult = dbFenlalioRepository.GettblEPItransactionNext(varRequestNextID, intOperationType);
                                if (dsResult.Tables[0].Rows.Count == 0)
                                {
                                    // idReport links the new transaction to this run's report row.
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
                                // Storage errors keep the file in the input folder for the next run.
                                bFileError = true;
                                tw.WriteLine("ProcessProposalsOpeningFormsNegotiationPhasesObject Failed.\nXML: " + xmlElementProcedimentosAdicionais.OuterXml + "\nError: " + e.Message + " : " + e.StackTrace + "\r\n");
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

                    // A report whose root has no child elements keeps the flag false and is moved.
                    if (!bFileError)
                    {
                        CommonActions.GetDirectory(strReportsHistoryDirectory + strProposalsOpeningFormsNegotiationPhasesFile);
                        // History name example: idReport 42 and "Key_01.xml" give history +
                        // "Key\42_Key_01.xml"; the target folder must exist before MoveTo.
                        reportFile.MoveTo(strReportsHistoryDirectory + strProposalsOpeningFormsNegotiationPhasesFile + @"\" + idReport + "_" + reportFile.Name);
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
        /// Calls the repository's pending step with the base version and logs the count; errors
        /// only show up in tw.
        /// </summary>
        public void ProcessPendingProposalOpeningFormsNegotiationPhases(TextWriter tw)
        {
            try
            {
                DBFenlalioRepository dbFenlalioRepository = new DBFenlalioRepository();
                decimal result = dbFenlalioRepository.ProcessProposalsOpeningFormsNegotiationPhases_ProcessPendingTransactions(strBaseVersion);
                tw.WriteLine("ProcessProposalsOpeningFormsNegotiationPhases Success.\n Number of rows affected " + result + "\r\n");
            }
            catch (Exception e)
            {
                tw.WriteLine(e.Message + "\r\n");
            }
        }

        /// <summary>
        /// Uses the fixed type 17 rather than the base version.
        /// </summary>
        public void ProcessSucceededProposalsOpeningFormsNegotiationPhases(TextWriter tw)
        {
            try
            {
                DBFenlalioRepository dbFenlalioRepository = new DBFenlalioRepository();
                decimal result = dbFenlalioRepository.ProcessSucceededTransactions(intOperationType);
                tw.WriteLine("ProcessSucceededProposalsOpeningFormsNegotiationPhases Success.\n Number of rows affected " + result + "\r\n");
            }
            catch (Exception e)
            {
                tw.WriteLine(e.Message + "\r\n");
            }
        }
    }
}

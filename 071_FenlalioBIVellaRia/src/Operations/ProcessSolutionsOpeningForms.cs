/*
 * Loads each XML report file from the configured reports subfolder, stores the whole file through
 * DBFenlalioRepository, and then handles every child element of its root as one transaction. Each
 * element is run through the XSLT, checked against the XSD, and inserted only if its RequestID has
 * not already been stored for this operation type. A file leaves the input folder, renamed into
 * the history subfolder, only when all of its elements passed. The two other public methods each
 * run a single stored procedure and log the count it returns. They read only the configuration
 * fields and do not depend on the file pass.
 */
#region

using System;
using System.Configuration;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Data;
using Fenlalio.BI.VellaRia.Common;
using Fenlalio.BI.VellaRia.Repositories;
using Fenlalio.BI.VellaRia.Schemas;

#endregion

namespace Fenlalio.BI.VellaRia.Operations
{
    public class ProcessSolutionsOpeningForms
    {
        #region variables

        /// <summary>
        /// All four settings are read when the instance is built. Paths are joined by plain string
        /// concatenation, so the directory settings must end with a separator for the joined paths
        /// to fall inside them.
        /// </summary>
        private string strBaseVersion = ConfigurationManager.AppSettings["BaseVersion"];
        private string strReportsDirectory = ConfigurationManager.AppSettings["ReportsDirectoryPath"];
        private string strReportsHistoryDirectory = ConfigurationManager.AppSettings["ReportsHistoryDirectoryPath"];
        private string strSolutionsOpeningFormsFile = ConfigurationManager.AppSettings["SolutionsOpeningForms"];
        private string strSolutionsOpeningFormsSchemaPath;
        private string strSolutionsOpeningFormsXslPath;

        /// <summary>
        /// Both values go unchanged into every insert. intOperationType also keys the duplicate
        /// check and the succeeded-transaction run.
        /// </summary>
        private int intOperationType = 5;
        private int sinstate = 1;

        #endregion

        #region main

        /// <summary>
        ///     Process: SolutionOpeningForms.
        /// </summary>
        public void ProcessSolutionOpeningForms(TextWriter tw )
        {

            // The paths are rebuilt on every call. If XslPath is "C:\x\" and the
            // SolutionsOpeningForms setting is "SOF", the stylesheet path is "C:\x\SOF.xslt".
            strSolutionsOpeningFormsXslPath = ConfigurationManager.AppSettings["XslPath"] + strSolutionsOpeningFormsFile + ".xslt";
            strSolutionsOpeningFormsSchemaPath = ConfigurationManager.AppSettings["SchemaPath"] + strSolutionsOpeningFormsFile + ".xsd";

            try
            {
                var xmldoc = new XmlDocument();
                var dbRepository = new DBFenlalioRepository();
                var xslt = new XslCompiledTransform();
                var sc = new XmlSchemaSet();
                // Stylesheet and schema are loaded once, before any file is read. If either is
                // missing, the outer handler catches the exception and no report is processed.
                xslt.Load(strSolutionsOpeningFormsXslPath);
                sc.Add(null, strSolutionsOpeningFormsSchemaPath);

                var dir = new DirectoryInfo(strReportsDirectory + strSolutionsOpeningFormsFile);
                // Only .xml files in the subfolder whose names start with the setting are picked,
                // for example "SOF_1.xml" when the setting is "SOF".
                var fi = dir.GetFiles(strSolutionsOpeningFormsFile + "*.xml");

                if (fi.Length == 0)
                    tw.WriteLine("ProcessSolutionOpeningForms: without Reports to process.");

                //ciclo de relatorios
                foreach (var f in fi)
                {
                    var dxReport = new XmlDocument();
                    var booError = false;
                    dxReport.Load(f.FullName);

                    // The whole file is stored before any element is checked. The returned id
                    // links each transaction to the file and prefixes the history file name.
                    var reportID = dbRepository.InsertNewtblEPIFileReportNext(intOperationType, f.Name, dxReport.InnerXml, sinstate);

                    // A non-positive id ends the whole run with return, so this file and any later
                    // files stay in place.
                    if (reportID <= 0)
                    {
                        tw.WriteLine("RequestsCreation Failed.\nError: Failed saving Report File");
                        return;
                    }

                    //ciclo de transacoes
                    foreach (XmlElement xmlElement in dxReport.DocumentElement.SelectNodes("*"))
                    {
                        var xmlReport = new XmlDocument();

                        var sw = new StringWriter();
                        var navigator = new XPathDocument(new StringReader(xmlElement.OuterXml));
                        // The transformed XML is used only for schema validation. The original
                        // element XML is what gets stored.
                        xslt.Transform(navigator, null, sw);

                        xmlReport.LoadXml(sw.ToString());

                        var validation = new SchemaValidation();
                        if (validation.XmlSchemaValidation(xmlReport.OuterXml, ref sc))
                        {
                            try
                            {
                                tw.WriteLine("Validation Successfull");

                                // RequestID is read from the untransformed element. If the node is
                                // missing, the resulting exception is handled by the per-element
                                // catch below.
                                var varRequestNextID = xmlElement.SelectSingleNode("RequestID").InnerText;

                                var varXmlData = xmlElement.OuterXml;

                                var dsServer = new DataSet();
                                dsServer = dbRepository.GettblEPItransactionNext(varRequestNextID, intOperationType);
                                //se ja existe esse registo, nao insere novamente
                                if (dsServer.Tables[0].Rows.Count == 0)
                                {
                                    dbRepository.InsertNewtblEPItransactionNext(reportID, varRequestNextID, intOperationType, varXmlData, sinstate);
                                    tw.WriteLine("Process Transaction: VarRequestNextID: {0}; intOperationType: {1}", varRequestNextID, intOperationType);
                                }
                                else
                                    tw.WriteLine("This transaction has already been processed: VarRequestNextID: {0}; intOperationType: {1}", varRequestNextID, intOperationType);
                            }
                            catch (Exception exc)
                            {
                                tw.WriteLine("ProcessSolutionsOpeningFormsObject Failed.\nXML: " + xmlElement.OuterXml + "\nError: " + exc.Message + " : " + exc.StackTrace + "\r\n");
                                // A database failure on one element is logged and sets booError,
                                // so the file stays in the input folder for the next run.
                                booError = true;
                                continue;
                            }
                        }
                        else
                        {
                            // A schema failure marks the file as failed, but the loop goes on to
                            // check and save the remaining elements.
                            booError = true;
                            tw.WriteLine(validation.ErrorMessage);
                        }
                        tw.WriteLine("Validation finished");
                    }
                    if (!booError)
                    {
                        CommonActions.GetDirectory(strReportsHistoryDirectory + strSolutionsOpeningFormsFile);
                        // For example, report id 42 for "SOF_1.xml" is moved as "42_SOF_1.xml"
                        // into the history subfolder.
                        f.MoveTo(strReportsHistoryDirectory + strSolutionsOpeningFormsFile + @"\" + reportID + "_" + f.Name);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception outside the per-element handler, such as a malformed file, ends
                // the pass for all remaining files after logging only its message.
                tw.WriteLine(ex.Message + "\r\n");
            }
        }

        /// <summary>
        ///     Process Pending Transactions: SolutionOpeningForms transactions.
        /// </summary>
        public void ProcessPendingSolutionOpeningForms(TextWriter tw)
        {

            
            try
            {
                var dbRepository = new DBFenlalioRepository();
                // The logged count is whatever the procedure returns in its first cell, or 0 when
                // it returns no rows.
                var resultNumber = dbRepository.ProcessSolutionsOpeningForms_ProcessPendingTransactions(strBaseVersion);

               
                //grava a log de execucao
                tw.WriteLine("tblEPITransactionNext_ProcessSolutionOpeningFormsRequest_ProcessPendingTransactions Success.\n Number of rows affected " + resultNumber + "\r\n");

            }
            catch (Exception e)
            {
                tw.WriteLine(e.Message + "\r\n");
            }
        }

        /// <summary>
        /// Process Succeeded Transactions: Process: SolutionOpeningForms 
        /// </summary>
        public void ProcessSucceededSolutionOpeningForms(TextWriter tw)
        {
            try
            {
                var dbRepository = new DBFenlalioRepository();
                // The operation type here is the same one used when the transactions were
                // inserted.
                var resultNumber = dbRepository.ProcessSucceededTransactions(intOperationType);

                tw.WriteLine("ProcessSucceededSolutionOpeningForms Success.\n Number of rows affected " +
                                resultNumber + "\r\n");
            }
            catch (Exception e)
            {
                tw.WriteLine(e.Message + "\r\n");
            }
        }



        #endregion main


    }
}

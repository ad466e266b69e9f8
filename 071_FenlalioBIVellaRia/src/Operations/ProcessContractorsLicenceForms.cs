/*
 * Imports contractor licence form XML files into the database one file at a time, and runs the
 * later database steps for the same operation type. ProcessContractorLicenceForms reads each
 * matching file and stores the whole file as a file report row. For each
 * FichaHabilitacaoAdjudicatario element it fills IdProcedimento from an earlier transaction,
 * transforms the element with the XSLT and validates the result against the XSD. It then inserts a
 * transaction row unless one already exists for that RequestID. A file moves to the history folder
 * only when none of its elements failed, and the pending and succeeded methods each make one
 * repository call and log the affected row count.
 */
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Xsl;
using System.Xml.XPath;
using Fenlalio.BI.VellaRia.Common;
using Fenlalio.BI.VellaRia.Repositories;
using Fenlalio.BI.VellaRia.Schemas;

namespace Fenlalio.BI.VellaRia.Operations
{
    public class ProcessContractorsLicenceForms
    {
        #region Private Properties
        /// <summary>
        /// These settings are read once when the object is created. Paths are built by plain string
        /// concatenation, so the directory settings must end in a separator for the built paths to
        /// fall inside them.
        /// </summary>
        private string strBaseVersion = ConfigurationManager.AppSettings["BaseVersion"];
        private string strReportsDirectory = ConfigurationManager.AppSettings["ReportsDirectoryPath"];
        private string strReportsHistoryDirectory = ConfigurationManager.AppSettings["ReportsHistoryDirectoryPath"];
        /// <summary>
        /// This one value is used three ways: as the subfolder under both report directories, as
        /// the prefix of the files to pick up, and as the base name of the .xslt and .xsd files.
        /// </summary>
        private string strContractorsLicenceFormsFile = ConfigurationManager.AppSettings["ProcessContractorsLicenceForms"];
        private string strContractorsLicenceFormsXslPath;
        private string strContractorsLicenceFormsSchemaPath;
        /// <summary>
        /// The same value goes to the file report insert, the transaction lookup and insert, and
        /// the succeeded step.
        /// </summary>
        private int intOperationType = 18;
        private int sinstate = 1;
        #endregion

        #region Public Methods
        public void ProcessContractorLicenceForms(TextWriter tw)
        {
            // These paths are rebuilt on every call, for example XslPath + name + ".xslt". If
            // either file is missing, Load or Add throws before any report is read, and the outer
            // catch ends the call.
            this.strContractorsLicenceFormsXslPath = ConfigurationManager.AppSettings["XslPath"] + strContractorsLicenceFormsFile + ".xslt";
            this.strContractorsLicenceFormsSchemaPath = ConfigurationManager.AppSettings["SchemaPath"] + strContractorsLicenceFormsFile + ".xsd";
            try
            {
                XmlDocument xmlProcedures = new XmlDocument();
                DBFenlalioRepository db = new DBFenlalioRepository();
                XslCompiledTransform xslProcedures = new XslCompiledTransform();
                // The compiled stylesheet and the schema set are loaded once and reused for every
                // element of every file.
                XmlSchemaSet xmlSchemaSet = new XmlSchemaSet();
                xslProcedures.Load(this.strContractorsLicenceFormsXslPath);
                xmlSchemaSet.Add(null, this.strContractorsLicenceFormsSchemaPath);

                // Only files directly in ReportsDirectoryPath + name whose names start with the
                // name and end in .xml are picked up. A missing folder throws into the outer
                // catch.
                FileInfo[] Reports = new DirectoryInfo(strReportsDirectory + this.strContractorsLicenceFormsFile).GetFiles(this.strContractorsLicenceFormsFile + "*.xml");
                if (Reports.Length == 0)
                    tw.WriteLine("ProcessContractorLicenceForms: without Reports to process.");
                foreach (FileInfo _FileInfo in Reports)
                {
                    XmlDocument xmlThisFileReports = new XmlDocument();
                    bool boolHasErrors = false;

                    xmlThisFileReports.Load(_FileInfo.FullName);
                    // The whole file is saved before any element is handled. The returned id
                    // becomes the parent of each transaction row from this file and the prefix of
                    // its archived name. A file kept back by errors is saved again on the next
                    // run.
                    decimal decTransactionId = db.InsertNewtblEPIFileReportNext(intOperationType, _FileInfo.Name, xmlThisFileReports.InnerXml, sinstate);

                    // A non-positive id returns from the whole call, not only from this file, so
                    // any later files wait for the next run.
                    if (decTransactionId <= 0)
                    {
                        tw.WriteLine("ProposalsOpeningForm Failed.\nError: Failed saving Report File");
                        return;
                    }

                    // Only direct children of the root with this name are processed. A file with
                    // none of them collects no errors and is archived.
                    foreach (XmlElement _XmlElement in xmlThisFileReports.DocumentElement.SelectNodes("FichaHabilitacaoAdjudicatario"))
                    {
                        // A missing RequestID node throws a NullReferenceException outside the
                        // inner try, which ends the run for all remaining files.
                        string strProcId = _XmlElement.SelectSingleNode("RequestID").InnerText;
                        DataSet ds = new DataSet();

                        // The lookup is tried with 1 and, if that returns no row, with 2. When
                        // both come back empty, IdProcedimento keeps the value from the file and
                        // processing goes on.
                        ds = db.GettblEPItransactionNext_Select_varExternalID(strProcId, 1);
                        if (ds.Tables[0].Rows.Count != 0)
                        {
                            string varExternalId = ds.Tables[0].Rows[0]["varExternalId"].ToString();
                            _XmlElement.SelectSingleNode("IdProcedimento").InnerText = varExternalId;
                        }
                        else
                        {
                            ds = db.GettblEPItransactionNext_Select_varExternalID(strProcId, 2);
                            if (ds.Tables[0].Rows.Count != 0)
                            {
                                string varExternalId = ds.Tables[0].Rows[0]["varExternalId"].ToString();
                                _XmlElement.SelectSingleNode("IdProcedimento").InnerText = varExternalId;
                            }
                        }

                        XmlDocument xmlTransformedReport = new XmlDocument();
                        StringWriter stwTransform = new StringWriter();
                        // The element is serialized and read back on its own, so the stylesheet
                        // sees it as the document root rather than as a child of the file's root.
                        XPathDocument myXPathDoc = new XPathDocument(new StringReader(_XmlElement.OuterXml));
                        xslProcedures.Transform(myXPathDoc, null, stwTransform);
                        // LoadXml throws if the stylesheet output is not well-formed XML. That
                        // exception is outside the inner try and reaches the outer catch.
                        xmlTransformedReport.LoadXml(stwTransform.ToString());

                        SchemaValidation mySchemaValidation = new SchemaValidation();
                        if (mySchemaValidation.XmlSchemaValidation(xmlTransformedReport.OuterXml, ref xmlSchemaSet))
                        {
                            try
                            {
                                tw.WriteLine("Validation Successfull");
                                // The stored XML is the transformed output, whose root must be
                                // named FichaHabilitacaoAdjudicatario. Otherwise SelectSingleNode
                                // returns null and the resulting exception lands in the catch
                                // below.
                                string strContractorsLicenceFormsXml = xmlTransformedReport.SelectSingleNode("FichaHabilitacaoAdjudicatario").OuterXml;
                                DataSet dsTransaction = new DataSet();
                                dsTransaction = db.GettblEPItransactionNext(strProcId, intOperationType);

                                // An existing row for this RequestID and operation type is only
                                // logged and does not count as an error. A re-run file therefore
                                // inserts no duplicate and can still be archived.
                                if (dsTransaction.Tables[0].Rows.Count == 0)
                                {
                                    db.InsertNewtblEPItransactionNext(decTransactionId, strProcId, intOperationType, strContractorsLicenceFormsXml, sinstate);
                                    tw.WriteLine("Process Transaction: VarRequestNextID: {0}; intOperationType: {1}", strProcId, intOperationType);
                                }
                                else
                                    tw.WriteLine("This transaction has already been processed: VarRequestNextID: {0}; intOperationType: {1}", strProcId, intOperationType);
                            }
                            catch (Exception ex)
                            {
                                tw.WriteLine("ProcessContractorsLicenceFormsObject Failed.\nXML: " + _XmlElement.OuterXml + "\nError: " + ex.Message + " : " + ex.StackTrace + "\r\n");
                                // A database failure here sets the error flag, so the file stays
                                // out of the archive.
                                boolHasErrors = true;
                                // This continue also skips the "Validation finished" line for the
                                // element.
                                continue;
                            }
                        }
                        else
                        {
                            boolHasErrors = true;
                            tw.WriteLine(mySchemaValidation.ErrorMessage);
                        }
                        tw.WriteLine("Validation finished");
                    }
                    if (!boolHasErrors)
                    {
                        CommonActions.GetDirectory(strReportsHistoryDirectory + this.strContractorsLicenceFormsFile);
                        // The archived name is the file report id, an underscore and the original
                        // name: id 42 with Abc1.xml gives 42_Abc1.xml. MoveTo throws if that name
                        // already exists, which ends the run in the outer catch.
                        _FileInfo.MoveTo(strReportsHistoryDirectory + this.strContractorsLicenceFormsFile + "\\" + decTransactionId + "_" + _FileInfo.Name);
                    }                    
                }
            }
            catch (Exception ex)
            {
                tw.WriteLine(ex.Message+"\r\n");
            }
        }

        public void ProcessPendingContractorsLicenceForms(TextWriter tw)
        {
            try
            {
                DBFenlalioRepository db = new DBFenlalioRepository();
                // The BaseVersion setting is passed to the repository. Any exception is written as
                // its message only, without a stack trace.
                decimal rows = db.ProcessContractorsLicenceForms_ProcessPendingTransactions(strBaseVersion);
                tw.WriteLine("tblEPITransactionNext_ProcessContractorsLicenceFormsRequest_ProcessPendingTransactions Success.\n Number of rows affected " + rows + "\r\n");
            }
            catch (Exception ex)
            {
                tw.WriteLine(ex.Message + "\r\n");
            }
        }

        public void ProcessSucceededContractorsLicenceForms(TextWriter tw)
        {
            try
            {
                DBFenlalioRepository db = new DBFenlalioRepository();
                // This uses the same operation type as the import; the returned count is logged as
                // is.
                decimal rows = db.ProcessSucceededTransactions(intOperationType);
                tw.WriteLine("ProcessSucceededContractorsLicenceForms Success.\n Number of rows affected " + rows + "\r\n");
            }
            catch (Exception ex)
            {
                tw.WriteLine(ex.Message + "\r\n");
            }
        }
        #endregion
    }
}

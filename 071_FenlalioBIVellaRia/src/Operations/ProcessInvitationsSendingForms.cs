/*
 * Imports invitation sending form XML files for a file name and operation type given by the
 * caller, then runs the later database steps. ProcessInvitationSendingForms reads each matching
 * file and stores it as a file report row. Each FichaEnvioConvites element must find an earlier
 * transaction to supply IdProcedimento, and for operation type 16 it also gets varExternalID. The
 * element is then transformed and validated, and a transaction row is inserted unless one already
 * exists. Files with no failed element move to the history folder under their file report id. The
 * three pending methods each run one repository procedure with the BaseVersion setting, and the
 * succeeded method takes its operation type from the caller.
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
    public class ProcessInvitationsSendingForms
    {
        #region Private Properties
        /// <summary>
        /// These settings are read once at construction and joined by plain concatenation, so the
        /// directory settings must end in a separator.
        /// </summary>
        private string strBaseVersion = ConfigurationManager.AppSettings["BaseVersion"];
        private string strReportsDirectory = ConfigurationManager.AppSettings["ReportsDirectoryPath"];
        private string strReportsHistoryDirectory = ConfigurationManager.AppSettings["ReportsHistoryDirectoryPath"];
        /// <summary>
        /// Both path fields are overwritten at the start of each import call, so they hold the
        /// paths for the most recent file name only.
        /// </summary>
        private string strInvitationsSendingFormsXslPath;
        private string strInvitationsSendingFormsSchemaPath;
        private int sinstate = 1;
        #endregion

        #region Public Methods
        /// <summary>
        /// strInvitationsSendingFormsFile names the reports subfolder, the file prefix and the
        /// .xslt/.xsd base name. operationType is stored on the file report and on each transaction
        /// row, and it also decides whether the extra varExternalID lookup runs.
        /// </summary>
        public void ProcessInvitationSendingForms(TextWriter tw, string strInvitationsSendingFormsFile, int operationType)
        {
            this.strInvitationsSendingFormsXslPath = ConfigurationManager.AppSettings["XslPath"] + strInvitationsSendingFormsFile + ".xslt";
            this.strInvitationsSendingFormsSchemaPath = ConfigurationManager.AppSettings["SchemaPath"] + strInvitationsSendingFormsFile + ".xsd";
            try
            {
                XmlDocument xmlProcedures = new XmlDocument();
                DBFenlalioRepository db = new DBFenlalioRepository();
                XslCompiledTransform xslProcedures = new XslCompiledTransform();
                XmlSchemaSet xmlSchemaSet = new XmlSchemaSet();
                // A missing stylesheet or schema throws here, before any file is read, and the
                // outer catch ends the call.
                xslProcedures.Load(this.strInvitationsSendingFormsXslPath);
                xmlSchemaSet.Add(null, this.strInvitationsSendingFormsSchemaPath);

                // For example, a file name of Abc scans ReportsDirectoryPath + "Abc" for Abc*.xml.
                // A missing folder throws into the outer catch.
                FileInfo[] Reports = new DirectoryInfo(strReportsDirectory + strInvitationsSendingFormsFile).GetFiles(strInvitationsSendingFormsFile + "*.xml");
                if (Reports.Length == 0)
                    tw.WriteLine("ProcessInvitationSendingForms: without Reports to process.");

                foreach (FileInfo _FileInfo in Reports)
                {
                    XmlDocument xmlThisFileReports = new XmlDocument();
                    bool boolHasErrors = false;

                    xmlThisFileReports.Load(_FileInfo.FullName);
                    // The file is saved before its elements are handled, and the returned id is
                    // reused for every transaction row and for the archive name. A file kept back
                    // by errors is saved again on the next run.
                    decimal decTransactionId = db.InsertNewtblEPIFileReportNext(operationType, _FileInfo.Name, xmlThisFileReports.InnerXml, sinstate);

                    // A non-positive id returns from the whole call, so the remaining files are
                    // left for the next run.
                    if (decTransactionId <= 0)
                    {
                        tw.WriteLine("ProcessInvitationSendingForms Failed.\nError: Failed saving Report File");
                        return;
                    }

                    // Only direct children of the root named FichaEnvioConvites are processed. A
                    // file with none of them is archived.
                    foreach (XmlElement _XmlElement in xmlThisFileReports.DocumentElement.SelectNodes("FichaEnvioConvites"))
                    {
                        // A missing RequestID node throws outside the inner try and ends the run
                        // for all remaining files.
                        string strProcId = _XmlElement.SelectSingleNode("RequestID").InnerText;
                        DataSet ds = new DataSet();

                        //New Invitations
                        ds = db.GettblEPItransactionNext_Select_varExternalID(strProcId, 1);
                        // With no row from the lookup with 1, the element is skipped and only a
                        // log line is written. The skip does not set boolHasErrors, so the file
                        // can still be archived even though that element got no transaction row.
                        if (ds.Tables[0].Rows.Count != 0)
                        {
                            string varExternalId = ds.Tables[0].Rows[0]["varExternalId"].ToString();
                            _XmlElement.SelectSingleNode("IdProcedimento").InnerText = varExternalId;
                        }
                        else
                        {
                            tw.WriteLine("Procedure doesnt have Base ID: " + strProcId);
                            continue;
                        }

                        //Updated Invitation
                        if (operationType == 16)
                        {
                            // The lookup with 3 overwrites varExternalID only when it returns a
                            // row; otherwise the element keeps its value from the file. The
                            // varExternalID node must exist in the element, or the assignment
                            // throws into the outer catch.
                            ds = db.GettblEPItransactionNext_Select_varExternalID(strProcId, 3);
                            if (ds.Tables[0].Rows.Count != 0)
                            {
                                string varExternalId = ds.Tables[0].Rows[0]["varExternalId"].ToString();
                                _XmlElement.SelectSingleNode("varExternalID").InnerText = varExternalId;
                            }
                        }

                        XmlDocument xmlTransformedReport = new XmlDocument();
                        StringWriter stwTransform = new StringWriter();
                        // The element is serialized and read back alone, so the stylesheet sees it
                        // as the root of its own document.
                        XPathDocument myXPathDoc = new XPathDocument(new StringReader(_XmlElement.OuterXml));
                        xslProcedures.Transform(myXPathDoc, null, stwTransform);
                        // Output that is not well-formed XML makes LoadXml throw outside the inner
                        // try, ending the run.
                        xmlTransformedReport.LoadXml(stwTransform.ToString());

                        SchemaValidation mySchemaValidation = new SchemaValidation();
                        // The schema set loaded at the start is passed by reference for every
                        // element. If validation fails, the validator's ErrorMessage is logged and
                        // the file stays out of the archive.
                        if (mySchemaValidation.XmlSchemaValidation(xmlTransformedReport.OuterXml, ref xmlSchemaSet))
                        {
                            try
                            {
                                tw.WriteLine("Validation Successfull");
                                // Unlike the other imports here, the stored XML is the source
                                // element with the looked-up ids written into it, not the
                                // stylesheet output. The transform only feeds validation.
                                string strInvitationsSendingFormsXml = _XmlElement.OuterXml;
                                DataSet dsTransaction = new DataSet();
                                dsTransaction = db.GettblEPItransactionNext(strProcId, operationType);

                                // An existing row for this RequestID and operation type is logged
                                // but is not an error, so a re-run file inserts no duplicate and
                                // can still be archived.
                                if (dsTransaction.Tables[0].Rows.Count == 0)
                                {
                                    db.InsertNewtblEPItransactionNext(decTransactionId, strProcId, operationType, strInvitationsSendingFormsXml, sinstate);
                                    tw.WriteLine("Process Transaction: VarRequestNextID: {0}; operationType: {1}", strProcId, operationType);
                                }
                                else
                                    tw.WriteLine("This transaction has already been processed: VarRequestNextID: {0}; operationType: {1}", strProcId, operationType);
                            }
                            catch (Exception ex)
                            {
                                tw.WriteLine("InvitationSendingForm Failed.\nXML: " + _XmlElement.OuterXml + "\nError: " + ex.Message + " : " + ex.StackTrace + "\r\n");
                                // A database failure leaves the file in place for the next run.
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
                        CommonActions.GetDirectory(strReportsHistoryDirectory + strInvitationsSendingFormsFile);
                        // The archive name is the file report id, an underscore and the original
                        // name: id 42 with Abc1.xml gives 42_Abc1.xml. MoveTo throws if that name
                        // already exists, and the outer catch ends the run.
                        _FileInfo.MoveTo(strReportsHistoryDirectory + strInvitationsSendingFormsFile + "\\" + decTransactionId + "_" + _FileInfo.Name);
                    }
                    
                }
            }
            catch (Exception ex)
            {
                tw.WriteLine(ex.Message+"\r\n");
            }
        }

        public void ProcessPendingInvitationSendingFormsCreate(TextWriter tw)
        {
            try
            {
                DBFenlalioRepository db = new DBFenlalioRepository();
                // The create, update and cancel methods each call a different repository procedure
                // with the BaseVersion setting. All three write the same success text, so the log
                // alone does not show which one ran.
                decimal rows = db.ProcessInvitationSendingForms_ProcessPendingTransactions(strBaseVersion);
                tw.WriteLine("ProcessPendingDirectAdjustment Success.\n Number of rows affected " + rows + "\r\n");
            }
            catch (Exception ex)
            {
                tw.WriteLine(ex.Message + "\r\n");
            }
        }

        public void ProcessPendingInvitationSendingFormsUpdate(TextWriter tw)
        {
            try
            {
                DBFenlalioRepository db = new DBFenlalioRepository();
                // The structure matches the create step; only the repository procedure differs.
                // Exceptions are written as the message alone.
                decimal rows = db.ProcessInvitationsSendingFormsUpdate_ProcessPendingTransactions(strBaseVersion);
                tw.WriteLine("ProcessPendingDirectAdjustment Success.\n Number of rows affected " + rows + "\r\n");
            }
            catch (Exception ex)
            {
                tw.WriteLine(ex.Message + "\r\n");
            }
        }

        public void ProcessPendingInvitationSendingFormsCancel(TextWriter tw)
        {
            try
            {
                DBFenlalioRepository db = new DBFenlalioRepository();
                // The cancel step follows the same pattern, with its own repository procedure and
                // the same log text.
                decimal rows = db.ProcessInvitationsSendingFormsCancel_ProcessPendingTransactions(strBaseVersion);
                tw.WriteLine("ProcessPendingDirectAdjustment Success.\n Number of rows affected " + rows + "\r\n");
            }
            catch (Exception ex)
            {
                tw.WriteLine(ex.Message + "\r\n");
            }
        }

        public void ProcessSucceededInvitationSendingForms(TextWriter tw, int operationType)
        {
            try
            {
                DBFenlalioRepository db = new DBFenlalioRepository();
                // The caller supplies the operation type here instead of it being fixed per class.
                // The returned count is logged without any check.
                decimal rows = db.ProcessSucceededTransactions(operationType);
                tw.WriteLine("ProcessSucceededInvitationSendingForms Success.\n Number of rows affected " + rows + "\r\n");
            }
            catch (Exception ex)
            {
                tw.WriteLine(ex.Message + "\r\n");
            }
        }
        #endregion
    }
}

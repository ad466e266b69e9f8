/*
 * Imports procedure request XML files for a file name and operation type given by the caller, and
 * runs the later pending and succeeded database steps. ProcessDirectAdjustment reads each matching
 * file and stores it as a file report row. For each Procedimento element, a Nif that is not all
 * digits is replaced with one looked up by CompanyCode, and operation types 14 and 15 also get
 * varExternalID. The element is then transformed and validated, and the transformed XML is
 * inserted as a transaction unless one already exists for that RequestID. A file is archived under
 * its file report id only when no element failed. The three pending methods each call one
 * repository procedure with the BaseVersion setting.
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
    public class ProcessProcedures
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
        /// Both path fields are overwritten at the start of each ProcessDirectAdjustment call and
        /// hold only the latest file name's paths.
        /// </summary>
        private string strRequestCreationXslPath;
        private string strRequestCreationSchemaPath;
        private int sinstate = 1;
        #endregion

        #region Public Methods
        /// <summary>
        /// strRequestFile names the reports subfolder, the file prefix and the .xslt/.xsd base
        /// name. operationType is stored on every row written and decides whether the varExternalID
        /// lookup runs.
        /// </summary>
        public void ProcessDirectAdjustment(TextWriter tw, string strRequestFile, int operationType)
        {
            this.strRequestCreationXslPath = ConfigurationManager.AppSettings["XslPath"] + strRequestFile + ".xslt";
            this.strRequestCreationSchemaPath = ConfigurationManager.AppSettings["SchemaPath"] + strRequestFile + ".xsd";
            try
            {
                XmlDocument xmlProcedures = new XmlDocument();
                DBFenlalioRepository db = new DBFenlalioRepository();
                XslCompiledTransform xslProcedures = new XslCompiledTransform();
                XmlSchemaSet xmlSchemaSet = new XmlSchemaSet();
                // A missing stylesheet or schema throws here, before any file is read, and the
                // outer catch ends the call.
                xslProcedures.Load(this.strRequestCreationXslPath);
                xmlSchemaSet.Add(null, this.strRequestCreationSchemaPath);

                // For example, a file name of Abc scans ReportsDirectoryPath + "Abc" for Abc*.xml.
                // A missing folder throws into the outer catch.
                FileInfo[] Reports = new DirectoryInfo(strReportsDirectory + strRequestFile).GetFiles(strRequestFile + "*.xml");
                if (Reports.Length == 0)
                    tw.WriteLine("ProcessDirectAdjustment: without Reports to process.");

                foreach (FileInfo _FileInfo in Reports)
                {
                    XmlDocument xmlThisFileReports = new XmlDocument();
                    bool boolHasErrors = false;

                    xmlThisFileReports.Load(_FileInfo.FullName);
                    // Each file is saved before its elements are handled. The returned id links
                    // all its transaction rows and prefixes its archive name. A file left in place
                    // by errors is saved again on the next run.
                    decimal decTransactionId = db.InsertNewtblEPIFileReportNext(operationType, _FileInfo.Name, xmlThisFileReports.InnerXml, sinstate);

                    // A non-positive id returns from the whole call, so any later files wait for
                    // the next run.
                    if (decTransactionId <= 0)
                    {
                        tw.WriteLine("RequestsCreation Failed.\nError: Failed saving Report File");
                        return;
                    }

                    // Only direct children of the root named Procedimento are processed. A file
                    // with none of them is archived.
                    foreach (XmlElement _XmlElement in xmlThisFileReports.DocumentElement.SelectNodes("Procedimento"))
                    {
                        //Obter a Nif
                        string strNif = _XmlElement.SelectSingleNode("EntidadeAdjudicante/Nif").InnerText;
                        // A Nif with any non-digit character, such as AB12, is replaced by
                        // strEntNIF from the CompanyCode lookup. When that lookup returns no row,
                        // the original value stays and the element still goes on to the transform.
                        // A missing Nif or CompanyCode node throws into the outer catch and ends
                        // the run.
                        if (!DigitsOnly(strNif))
                        {
                            string strCodEmp = _XmlElement.SelectSingleNode("EntidadeAdjudicante/CompanyCode").InnerText;
                                                   
                            DataSet ds = new DataSet();
                            ds = db.GettblEPItransactionNext_GetEntityRelationNIFbyCompanyCode(strCodEmp);
                            if (ds.Tables[0].Rows.Count != 0)
                            {
                                string strEntNIF = ds.Tables[0].Rows[0]["strEntNIF"].ToString();
                                _XmlElement.SelectSingleNode("EntidadeAdjudicante/Nif").InnerText = strEntNIF;
                            }
                        }

                        //Alterar, Cancelar
                        if (operationType == 14 || operationType == 15)
                        {
                            // RequestID is read here only for the lookup. It is read again further
                            // down for the duplicate check and the insert.
                            string strProcId = _XmlElement.SelectSingleNode("RequestID").InnerText;
                            DataSet ds = new DataSet();

                            // Only the lookup with 1 is tried. With no row, varExternalID keeps
                            // its value from the file, and the node must exist or the assignment
                            // throws into the outer catch.
                            ds = db.GettblEPItransactionNext_Select_varExternalID(strProcId, 1);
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
                        // try, ending the run for all remaining files.
                        xmlTransformedReport.LoadXml(stwTransform.ToString());

                        SchemaValidation mySchemaValidation = new SchemaValidation();
                        // The schema set loaded once is passed by reference for every element. If
                        // validation fails, the validator's ErrorMessage is logged and the file
                        // stays out of the archive.
                        if (mySchemaValidation.XmlSchemaValidation(xmlTransformedReport.OuterXml, ref xmlSchemaSet))
                        {
                            try
                            {
                                tw.WriteLine("Validation Successfull");
                                string strRequestID = _XmlElement.SelectSingleNode("RequestID").InnerText;
                                // The stored XML is the transformed output, whose root must be
                                // named Procedimento. Otherwise SelectSingleNode returns null and
                                // the exception is handled by the catch below.
                                string strRequestXml = xmlTransformedReport.SelectSingleNode("Procedimento").OuterXml;
                                DataSet dsTransaction = new DataSet();
                                dsTransaction = db.GettblEPItransactionNext(strRequestID, operationType);

                                // An existing row for this RequestID and operation type is only
                                // logged and is not an error, so a re-run file inserts no
                                // duplicate and can still be archived.
                                if (dsTransaction.Tables[0].Rows.Count == 0)
                                {
                                    db.InsertNewtblEPItransactionNext(decTransactionId, strRequestID, operationType, strRequestXml, sinstate);
                                    tw.WriteLine("Process Transaction: VarRequestNextID: {0}; operationType: {1}", strRequestID, operationType);
                                }
                                else
                                    tw.WriteLine("This transaction has already been processed: VarRequestNextID: {0}; operationType: {1}", strRequestID, operationType);
                            }
                            catch (Exception ex)
                            {
                                tw.WriteLine("GetDirectAdjustmentObject Failed.\nXML: " + _XmlElement.OuterXml + "\nError: " + ex.Message + " : " + ex.StackTrace + "\r\n");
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
                        CommonActions.GetDirectory(strReportsHistoryDirectory + strRequestFile);
                        // The archive name is the file report id, an underscore and the original
                        // name: id 42 with Abc1.xml gives 42_Abc1.xml. MoveTo throws if that name
                        // already exists, ending the run in the outer catch.
                        _FileInfo.MoveTo(strReportsHistoryDirectory + strRequestFile + "\\" + decTransactionId + "_" + _FileInfo.Name);
                    }
                    
                }
            }
            catch (Exception ex)
            {
                tw.WriteLine(ex.Message + "\r\n");
            }
        }

        /// <summary>
        /// This returns false at the first character that Char.IsDigit rejects; Char.IsDigit
        /// accepts any Unicode decimal digit, not only 0 to 9. An empty string has nothing to
        /// reject and returns true, so an empty Nif is kept without a lookup.
        /// </summary>
        static bool DigitsOnly(string s)
        {
            int l = s.Length;
            for (int i = 0; i < l; i++)
            {
                char c = s[i];
                if (!Char.IsDigit(c)) return false;
            }
            return true;
        }

        public void ProcessPendingDirectAdjustmentCreate(TextWriter tw)
        {
            try
            {
                DBFenlalioRepository db = new DBFenlalioRepository();
                // The create, update and cancel steps each call their own repository procedure
                // with the BaseVersion setting. All three write the same success text, so the log
                // alone does not tell them apart.
                decimal rows = db.CreateRequest_ProcessPendingTransactions(strBaseVersion);
                tw.WriteLine("ProcessPendingDirectAdjustment Success.\n Number of rows affected " + rows + "\r\n");
            }
            catch (Exception ex)
            {
                tw.WriteLine(ex.Message + "\r\n");
            }
        }

        public void ProcessPendingDirectAdjustmentUpdate(TextWriter tw)
        {
            try
            {
                DBFenlalioRepository db = new DBFenlalioRepository();
                // The structure matches the create step with the update procedure. Exceptions are
                // written as the message alone, without a stack trace.
                decimal rows = db.UpdateRequest_ProcessPendingTransactions(strBaseVersion);
                tw.WriteLine("ProcessPendingDirectAdjustment Success.\n Number of rows affected " + rows + "\r\n");
            }
            catch (Exception ex)
            {
                tw.WriteLine(ex.Message + "\r\n");
            }
        }

        public void ProcessPendingDirectAdjustmentCancel(TextWriter tw)
        {
            try
            {
                DBFenlalioRepository db = new DBFenlalioRepository();
                // The cancel step follows the same pattern with its own procedure, and its
                // failures are only logged.
                decimal rows = db.CancelRequest_ProcessPendingTransactions(strBaseVersion);
                tw.WriteLine("ProcessPendingDirectAdjustment Success.\n Number of rows affected " + rows + "\r\n");
            }
            catch (Exception ex)
            {
                tw.WriteLine(ex.Message + "\r\n");
            }
        }

        public void ProcessSucceededDirectAdjustment(TextWriter tw, int operationType)
        {
            try
            {
                DBFenlalioRepository db = new DBFenlalioRepository();
                // The caller supplies the operation type here. The returned count is logged
                // without any check, and exceptions are written as the message alone.
                decimal rows = db.ProcessSucceededTransactions(operationType);
                tw.WriteLine("ProcessSucceededDirectAdjustment Success.\n Number of rows affected " + rows + "\r\n");
            }
            catch (Exception ex)
            {
                tw.WriteLine(ex.Message + "\r\n");
            }
        }
        #endregion
    }
}

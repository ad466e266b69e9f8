/*
 * Imports candidacy opening form reports: each matching XML file in the reports folder is saved as
 * a report record, then every FichaAberturaCandidaturas element in it gets IdProcedimento filled
 * from an earlier transaction, is transformed with the XSLT and is validated against the XSD. A
 * valid element becomes a transaction of operation type 4 unless one already exists for its
 * RequestID. A file whose elements all pass is moved to the history folder under the report
 * record's id. The pending and succeeded methods then pass BaseVersion and the operation type to
 * the repository.
 */
using System;
using System.Configuration;
using System.Data;
using System.Xml;
using System.Xml.Schema;
using Fenlalio.BI.VellaRia.Repositories;
using Fenlalio.BI.VellaRia.Schemas;
using Fenlalio.BI.VellaRia.Common;
using System.IO;
using System.Xml.Xsl;
using System.Xml.XPath;

namespace Fenlalio.BI.VellaRia.Operations
{
    public class ProcessCandidaciesOpeningForms
    {
        /// <summary>
        /// These four settings are read by field initializers when the object is built; a missing
        /// key gives null, which string concatenation treats as empty.
        /// </summary>
        string strBaseVersion = ConfigurationManager.AppSettings["BaseVersion"];
        string strReportsDirectory = ConfigurationManager.AppSettings["ReportsDirectoryPath"];
        string strReportsHistoryDirectory = ConfigurationManager.AppSettings["ReportsHistoryDirectoryPath"]; 
        string strCandidaciesOpeningFormsFile = ConfigurationManager.AppSettings["CandidaciesOpeningForms"];
        /// <summary>
        /// Both paths are set on each load call rather than at construction.
        /// </summary>
        string strCandidaciesOpeningFormsXslPath;
        string strCandidaciesOpeningFormsSchemaPath;

        /// <summary>
        /// Used for the report record, the duplicate lookup, the transaction insert and
        /// ProcessSucceededTransactions alike, so all four stay on the same operation type.
        /// </summary>
        int intOperationType = 4;
        /// <summary>
        /// Passed as the last argument to both inserts.
        /// </summary>
        int sinstate = 1;


        public void ProcessCandidacyOpeningForms (TextWriter tw)
        {
            // Built by plain concatenation, so XslPath and SchemaPath must end with a separator:
            // "xsl\" plus "Cand" gives "xsl\Cand.xslt".
            strCandidaciesOpeningFormsXslPath = ConfigurationManager.AppSettings["XslPath"] + strCandidaciesOpeningFormsFile + ".xslt";
            strCandidaciesOpeningFormsSchemaPath = ConfigurationManager.AppSettings["SchemaPath"] + strCandidaciesOpeningFormsFile + ".xsd";

            try
            {
                XmlDocument documentXMLForms = new XmlDocument();
                DBFenlalioRepository objFenlalioRepository = new DBFenlalioRepository();

                //Create XSLT
                XslCompiledTransform cslt = new XslCompiledTransform();
                cslt.Load(strCandidaciesOpeningFormsXslPath);

                //Create Schemas
                XmlSchemaSet schemaSet = new XmlSchemaSet();
                // A null target namespace lets the set take the namespace declared in the XSD
                // itself.
                schemaSet.Add(null, strCandidaciesOpeningFormsSchemaPath);


                //Go Folder with the reports
                DirectoryInfo dinfoReports = new DirectoryInfo((strReportsDirectory + strCandidaciesOpeningFormsFile));
                // Only files whose names start with the setting value match: with "Cand",
                // "Cand_01.xml" is read and "Other.xml" is not.
                FileInfo[] fInfoXml = dinfoReports.GetFiles((strCandidaciesOpeningFormsFile + "*.xml"));

                //If there isn't any xml report
                if (fInfoXml.Length == 0) 
                {
                    // Only a log line; with no files the loop below does nothing.
                    tw.WriteLine("ProcessCandidacyOpeningForms: without Reports to process.");
                }

                //Go through the reports
                foreach (FileInfo fitem in fInfoXml)
                {

                    documentXMLForms = new XmlDocument();
                    // Set to true when any element fails the schema or cannot be saved; the file is
                    // then left in place to be picked up again on the next run.
                    bool validation = false; //control wheter to move file or not
                    documentXMLForms.Load(fitem.FullName);

                    // Saves the whole file before any element is checked. A file left in place is
                    // loaded and saved as a new report record again on the next run.
                    decimal output = objFenlalioRepository.InsertNewtblEPIFileReportNext(intOperationType, fitem.Name, documentXMLForms.InnerXml, sinstate);

                    // A result of zero or less is a failed save; return ends the method, so later
                    // files in this run are not read and this file stays where it is.
                    if (output <= 0)
                    {
                        tw.WriteLine("ProcessCandidaciesOpeningForms Failed.\nError: Failed saving Report File");
                        return;
                    }

                    //Go to every <FichaAberturaCandidaturas> of the Report
                    foreach (XmlElement FormInfoXml in documentXMLForms.DocumentElement.SelectNodes("FichaAberturaCandidaturas"))
                    {
                        //Recover Data (varExternalID to put in IdProcedimento)
                        string varRequestNextID = FormInfoXml.SelectSingleNode("RequestID").InnerText;

                        DataSet dset = new DataSet();
                        // When no row comes back, IdProcedimento keeps the value the report
                        // already had.
                        dset = objFenlalioRepository.GettblEPItransactionNext_Select_varExternalID(varRequestNextID, 1);

                        if (dset.Tables[0].Rows.Count != 0)
                        {
                            string varExternalID = dset.Tables[0].Rows[0]["varExternalId"].ToString();
                            // Writing into FormInfoXml changes documentXMLForms itself, so the
                            // report XML stored with later transactions carries these replaced
                            // ids.
                            FormInfoXml.SelectSingleNode("IdProcedimento").InnerText = varExternalID;
                        }

                        //Apply XSLT==============================
                        XmlDocument documentForms = new XmlDocument();
                        StringWriter strWriter = new StringWriter();

                        // Only the current element is transformed on each pass.
                        XPathDocument xpathDoc = new XPathDocument(new StringReader(FormInfoXml.OuterXml));

                        // The XSLT sees the single element as its whole input, so its templates
                        // match from FichaAberturaCandidaturas down.
                        cslt.Transform(xpathDoc, null, strWriter);
                        documentForms.LoadXml(strWriter.ToString());

                        //Validate against schema===============================
                        SchemaValidation objValidation = new SchemaValidation();

                        // On failure ErrorMessage holds the text that is logged below.
                        if (objValidation.XmlSchemaValidation(documentForms.OuterXml, ref schemaSet)) //Valid
                        {
                            try
                            {
                                tw.WriteLine("Validation Successfull");
                                // The transaction stores the whole report, not just this element,
                                // with IdProcedimento values filled so far.
                                string bigXml = documentXMLForms.OuterXml;
                                DataSet eset = new DataSet();
                                eset = objFenlalioRepository.GettblEPItransactionNext(varRequestNextID, intOperationType);

                                // No existing row for this RequestID and operation type means a
                                // first import; an existing row is only logged and still counts as
                                // success, so the file can still move.
                                if (eset.Tables[0].Rows.Count == 0)
                                {
                                    objFenlalioRepository.InsertNewtblEPItransactionNext(output, varRequestNextID, intOperationType, bigXml, sinstate);
                                    tw.WriteLine("Process Transaction: VarRequestNextID: {0}; intOperationType: {1}", varRequestNextID, intOperationType);

                                }
                                else
                                {
                                    tw.WriteLine("This transaction has already been processed: VarRequestNextID: {0}; intOperationType: {1}", varRequestNextID, intOperationType);
                                }
                            }
                            catch (Exception ex)
                            { validation = true; tw.WriteLine("GetDirectAdjustmentObject Failed.\nXML: " + documentXMLForms.OuterXml + "\nError: " + ex.Message + " : " + ex.StackTrace + "\r\n"); continue; }
                            //Fim do Validation
                        }
                        else
                        {
                            validation = true;
                            tw.WriteLine(objValidation.ErrorMessage); //Write Error MEssage
                        }

                        tw.WriteLine("Validation finished");
                    }

                    // The file moves only when no element failed validation or saving; one bad
                    // element keeps the whole file in the reports folder.
                    if (!validation)
                    {
                        //Move File to Reports History Directory===============
                        CommonActions.GetDirectory((strReportsHistoryDirectory + strCandidaciesOpeningFormsFile));

                        // The report record id is put in front of the name: with output 57 and
                        // "Cand_01.xml" the file becomes "57_Cand_01.xml" inside the history
                        // subfolder. If that name already exists MoveTo throws and the outer catch
                        // ends the run.
                        fitem.MoveTo((strReportsHistoryDirectory + strCandidaciesOpeningFormsFile + "\\" + output + "_" + fitem.Name));
                    }
                }
            }
            catch (Exception e)
            {
                tw.WriteLine(e.Message + "\r\n");
            }
        }

        /// <summary>
        /// Passes BaseVersion to the repository and logs the affected-row count it returns; errors
        /// are logged with their message only.
        /// </summary>
        public void ProcessPendingCandidaciesOpeningForms(TextWriter tw)
        {
            try
            {
                DBFenlalioRepository objFenlalioRepositoty = new DBFenlalioRepository();
                decimal output = objFenlalioRepositoty.ProcessCandidaciesOpeningForms_ProcessPendingTransactions(strBaseVersion);
                tw.WriteLine("ProcessCandidaciesOpeningFormsRequest_ProcessPendingTransactions Success.\n Number of rows affected " + output + "\r\n");
            }
            catch (Exception e)
            {
                tw.WriteLine(e.Message + "\r\n");
            }
        }

        /// <summary>
        /// Passes the operation type 4 to ProcessSucceededTransactions and logs the affected-row
        /// count it returns.
        /// </summary>
        public void ProcessSucceededCandidaciesOpeningForms(TextWriter tw)
        {
            try
            {
                DBFenlalioRepository objFenlalioRepositoty = new DBFenlalioRepository();
                decimal output = objFenlalioRepositoty.ProcessSucceededTransactions(intOperationType);
                tw.WriteLine("ProcessSucceededCandidaciesOpeningForms Success.\n Number of rows affected " + output + "\r\n");
            }
            catch (Exception e)
            {
                tw.WriteLine(e.Message + "\r\n");
            }
        }
    }

}

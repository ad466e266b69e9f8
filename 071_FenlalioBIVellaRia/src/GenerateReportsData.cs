/*
 * Interactive console steps that run stored procedures for a date range or for one request
 * identifier, save each XML result under a report folder taken from app settings and, for
 * cancellations, pass on to IntegrateXMLData. GenerateReportsDataXML chains the steps, and each
 * step asks Execute or Next unless an option is passed in. Inputs that are supplied skip their
 * prompt and are echoed instead. Every step ends in executeOperation, which writes a file only for
 * non-empty XML and reports errors to the writer instead of throwing. The DBFenlalioRepo field is
 * shared: entry methods assign it, and the cancel overloads that take an identifier string read
 * it.
 */
using Aspose.Cells;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Xml;
using Fenlalio.BI.VellaRia.Common;
using Fenlalio.BI.VellaRia.Repositories;

namespace Fenlalio.BI.VellaRia
{
    /// <summary>
    /// Its only state is the repository field. The optional parameters let a caller run the
    /// date-range and update steps with no console input by passing option 1 and every value.
    /// </summary>
    public class GenerateReportsData
    {
        /// <summary>
        /// Each entry method (UpdateProcedureXML and the cancel methods) replaces this with a new
        /// repository. The cancel overloads that take an identifier string use whatever instance it
        /// holds at that moment.
        /// </summary>
        DBFenlalioRepository DBFenlalioRepo;

        /// <summary>
        /// After one question, and only when the answer is 1, runs ten steps in this fixed order.
        /// No dates or option are passed, so each step asks again whether to execute and then
        /// prompts for its own inputs.
        /// </summary>
        public void GenerateReportsDataXML(TextWriter tw)
        {
            tw.WriteLine("___________________________________________________________________");
            int option = CommonActions.operationOptions(tw, "Get Data from Next?", "No", "Yes");
            if (option == 1)
            {
                CreateProcedureXML(tw, "GetProceduresCreationXMLToBase");
                UpdateProcedureXML(tw, "GetProceduresUpdateXMLToBaseByRequest");
                // Cancelling a procedure here also cancels that request's proposals opening and
                // invitation sending forms. The standalone cancel steps near the end of the list
                // still ask for an identifier of their own.
                CancelProcedureXML(tw, "GetProceduresCancelXMLToBaseByRequest");
                CreateProcedureWithLotesXML(tw, "GetProceduresCreationWithLotesXMLToBase");
                CancelProcedureWithLotesXML(tw, "GetProceduresWithLotesCancelXMLToBaseByRequest");
                RequestsSearchXML(tw, "GetProcedureSearchXMLToBase");
                InvitationSendingFormsXML(tw, "GetInvitationSendingFormsXMLToBase");
                CancelInvitationSendingFormsXML(tw, "GetCancelInvitationSendingFormsXMLToBaseByRequest");
                ProposalsOpeningFormsXML(tw, "GetProposalsOpeningFormsXMLToBase");
                CancelProposalsOpeningFormsXML(tw, "GetCancelProposalsOpeningFormsXMLToBaseByRequest");
            }
        }

        public void CreateProcedureXML(TextWriter tw, string nameSP, DateTime? beginDate = null, DateTime? endDate = null, int? option = null)
        {
            // Any option other than 1, whether passed in or chosen, skips the whole step without
            // writing anything.
            if (option == null)
                option = CommonActions.operationOptions(tw, "Create Procedures XML?", "Next Operation", "Execute");
            if (option == 1)
            {
                tw.WriteLine("");
                tw.WriteLine("Create Procedures");
                tw.WriteLine("Insert Begin Date (YYYYMMDD) :");
                // A supplied date is written under the same prompt line, so the output has the
                // same shape for scripted and interactive runs.
                if (beginDate == null)
                    beginDate = CommonActions.getConsoleDate(tw);
                else
                    tw.WriteLine(beginDate);
                tw.WriteLine("");
                tw.WriteLine("Insert End Date (YYYYMMDD) :");
                if (endDate == null)
                    endDate = CommonActions.getConsoleDate(tw);
                else
                    tw.WriteLine(endDate);
                // One settings key names both the subfolder and the XML file name passed as
                // operation. No separator is inserted between ReportsDirectoryPath and that key,
                // so any separator has to be part of the settings values.
                string directory = ConfigurationManager.AppSettings["ReportsDirectoryPath"] + ConfigurationManager.AppSettings["ProceduresCreation"];
                List<SqlParameter> parameters = new List<SqlParameter>();
                // The nullable date is passed as an object, so SqlParameter infers the SQL type
                // from the boxed DateTime value.
                SqlParameter param1 = new SqlParameter("@BeginDate", beginDate);
                SqlParameter param2 = new SqlParameter("@EndDate", endDate);
                parameters.Add(param1);
                parameters.Add(param2);
                executeOperation(tw, directory, nameSP, ConfigurationManager.AppSettings["ProceduresCreation"], parameters);
            }
        }

        /// <summary>
        /// Same flow as CreateProcedureXML, with the settings key ProceduresCreationWithLotes
        /// choosing both the folder and the file name.
        /// </summary>
        public void CreateProcedureWithLotesXML(TextWriter tw, string nameSP, DateTime? beginDate = null, DateTime? endDate = null, int? option = null)
        {
            if (option == null)
                option = CommonActions.operationOptions(tw, "Create Procedures With Lotes XML?", "Next Operation", "Execute");
            if (option == 1)
            {
                tw.WriteLine("");
                tw.WriteLine("Create Procedures with Lotes");
                tw.WriteLine("Insert Begin Date (YYYYMMDD) :");
                if (beginDate == null)
                    beginDate = CommonActions.getConsoleDate(tw);
                else
                    tw.WriteLine(beginDate);
                tw.WriteLine("");
                tw.WriteLine("Insert End Date (YYYYMMDD) :");
                if (endDate == null)
                    endDate = CommonActions.getConsoleDate(tw);
                else
                    tw.WriteLine(endDate);
                string directory = ConfigurationManager.AppSettings["ReportsDirectoryPath"] + ConfigurationManager.AppSettings["ProceduresCreationWithLotes"];
                List<SqlParameter> parameters = new List<SqlParameter>();
                SqlParameter param1 = new SqlParameter("@BeginDate", beginDate);
                SqlParameter param2 = new SqlParameter("@EndDate", endDate);
                parameters.Add(param1);
                parameters.Add(param2);
                executeOperation(tw, directory, nameSP, ConfigurationManager.AppSettings["ProceduresCreationWithLotes"], parameters);
            }
        }

        /// <summary>
        /// Same date-range flow, using the settings key RequestSearch for the folder and the file
        /// name.
        /// </summary>
        public void RequestsSearchXML(TextWriter tw, string nameSP, DateTime? beginDate = null, DateTime? endDate = null, int? option = null)
        {
            if (option == null)
                option = CommonActions.operationOptions(tw, "Create Public Procedures XML?", "Next Operation", "Execute");
            if (option == 1)
            {
                tw.WriteLine("");
                tw.WriteLine("Request Search");
                tw.WriteLine("Insert Begin Date (YYYYMMDD) :");
                if (beginDate == null)
                    beginDate = CommonActions.getConsoleDate(tw);
                else
                    tw.WriteLine(beginDate);
                tw.WriteLine("");
                tw.WriteLine("Insert End Date (YYYYMMDD) :");
                if (endDate == null)
                    endDate = CommonActions.getConsoleDate(tw);
                else
                    tw.WriteLine(endDate);
                string directory = ConfigurationManager.AppSettings["ReportsDirectoryPath"] + ConfigurationManager.AppSettings["RequestSearch"];
                List<SqlParameter> parameters = new List<SqlParameter>();
                SqlParameter param1 = new SqlParameter("@BeginDate", beginDate);
                SqlParameter param2 = new SqlParameter("@EndDate", endDate);
                parameters.Add(param1);
                parameters.Add(param2);
                executeOperation(tw, directory, nameSP, ConfigurationManager.AppSettings["RequestSearch"], parameters);
            }
        }

        /// <summary>
        /// Same date-range flow, using the settings key InvitationsSendingForms for the folder and
        /// the file name.
        /// </summary>
        public void InvitationSendingFormsXML(TextWriter tw, string nameSP, DateTime? beginDate = null, DateTime? endDate = null, int? option = null)
        {
            if (option == null)
                option = CommonActions.operationOptions(tw, "Create Invitation Sending Forms XML?", "Next Operation", "Execute");
            if (option == 1)
            {
                tw.WriteLine("");
                tw.WriteLine("Invitation Sending Forms");
                tw.WriteLine("Insert Begin Date (YYYYMMDD) :");
                if (beginDate == null)
                    beginDate = CommonActions.getConsoleDate(tw);
                else
                    tw.WriteLine(beginDate);
                tw.WriteLine("");
                tw.WriteLine("Insert End Date (YYYYMMDD) :");
                if (endDate == null)
                    endDate = CommonActions.getConsoleDate(tw);
                else
                    tw.WriteLine(endDate);
                string directory = ConfigurationManager.AppSettings["ReportsDirectoryPath"] + ConfigurationManager.AppSettings["InvitationsSendingForms"];
                List<SqlParameter> parameters = new List<SqlParameter>();
                SqlParameter param1 = new SqlParameter("@BeginDate", beginDate);
                SqlParameter param2 = new SqlParameter("@EndDate", endDate);
                parameters.Add(param1);
                parameters.Add(param2);
                executeOperation(tw, directory, nameSP, ConfigurationManager.AppSettings["InvitationsSendingForms"], parameters);
            }
        }

        /// <summary>
        /// Same date-range flow, using the settings key ProposalsOpeningForms for the folder and
        /// the file name.
        /// </summary>
        public void ProposalsOpeningFormsXML(TextWriter tw, string nameSP, DateTime? beginDate = null, DateTime? endDate = null, int? option = null)
        {
            if (option == null)
                option = CommonActions.operationOptions(tw, "Create Proposals Opening Forms XML?", "Next Operation", "Execute");
            if (option == 1)
            {
                tw.WriteLine("");
                tw.WriteLine("Proposals Opening Forms");
                tw.WriteLine("Insert Begin Date (YYYYMMDD) :");
                if (beginDate == null)
                    beginDate = CommonActions.getConsoleDate(tw);
                else
                    tw.WriteLine(beginDate);
                tw.WriteLine("");
                tw.WriteLine("Insert End Date (YYYYMMDD) :");
                if (endDate == null)
                    endDate = CommonActions.getConsoleDate(tw);
                else
                    tw.WriteLine(endDate);
                string directory = ConfigurationManager.AppSettings["ReportsDirectoryPath"] + ConfigurationManager.AppSettings["ProposalsOpeningForms"];
                List<SqlParameter> parameters = new List<SqlParameter>();
                SqlParameter param1 = new SqlParameter("@BeginDate", beginDate);
                SqlParameter param2 = new SqlParameter("@EndDate", endDate);
                parameters.Add(param1);
                parameters.Add(param2);
                executeOperation(tw, directory, nameSP, ConfigurationManager.AppSettings["ProposalsOpeningForms"], parameters);
            }
        }

        /// <summary>
        /// Shared tail of every step. It runs the named stored procedure through a new BIRepository
        /// and saves the returned XML as operation + ".xml". Any exception inside is written to tw
        /// and swallowed, so the caller goes on with its next statement.
        /// </summary>
        public void executeOperation(TextWriter tw, string directory, string nameSP, string operation, List<SqlParameter> parameters)
        {
            try
            {
                tw.WriteLine("");
                BIRepository reportsRespository = new BIRepository();
                // No space separates the label from the procedure name, so the line reads like
                // "Execute SPGetProceduresCreationXMLToBase".
                tw.WriteLine("Execute SP" + nameSP);
                XmlDocument document = reportsRespository.ExecuteSPByParams(nameSP, parameters);
                // When the returned document has no content, no file is written, and a file of the
                // same name from an earlier run stays as it was.
                if (document.InnerXml.Length > 0)
                {
                    // GetDirectory receives the combined settings path. The file is saved under
                    // whatever path it returns, with "/" and the operation name appended.
                    string path = CommonActions.GetDirectory(directory);
                    tw.WriteLine("Saving Document...");
                    // XmlDocument.Save overwrites an existing file at that path, so repeated runs
                    // keep only the latest result for each operation.
                    document.Save(path + "/" + operation + ".xml");
                    tw.WriteLine("Document saved with successs");
                    tw.WriteLine("");
                }
                else
                {
                    tw.WriteLine("No data to integrate");
                    tw.WriteLine("");
                }   
            }
            catch (Exception ex)
            {
                tw.WriteLine("Error:" );
                tw.WriteLine(ex);
            }
        }

        /// <summary>
        /// Passing empty strings makes the full overload prompt for both the identifier and the
        /// reason. The null option makes it first ask whether to execute.
        /// </summary>
        public void UpdateProcedureXML(TextWriter tw, string nameSP)
        {
            UpdateProcedureXML(tw, nameSP, "", "");
        }

        public void UpdateProcedureXML(TextWriter tw, string nameSP, string reqUniqueidentifier, string motivoAlteracao, int? option = null)
        {
            if (option == null)
                option = CommonActions.operationOptions(tw, "Procedure Update by UniqueIdentifier?", "Next Operation", "Execute");
            if (option == 1)
            {
                tw.WriteLine("");
                tw.WriteLine("Update Procedure");
                tw.WriteLine("Insert UniqueIdentifier:");
                // Callers pass an empty string, not null, to have the identifier read from the
                // console.
                if (reqUniqueidentifier.Length == 0)
                    reqUniqueidentifier = CommonActions.getConsoleString(tw);
                else
                    tw.WriteLine(reqUniqueidentifier);
                // Replaces the shared field, so any later cancel overload that takes an identifier
                // string uses this instance.
                DBFenlalioRepo = new DBFenlalioRepository();
                string processId = DBFenlalioRepo.GettblEPItransactionNextData(reqUniqueidentifier, 1, "varExternalId");
                if (!String.IsNullOrEmpty(processId))
                {
                    tw.WriteLine("Request Found");
                    tw.WriteLine("");
                    tw.WriteLine("Insert Update Reason:");
                    if (motivoAlteracao.Length == 0)
                        motivoAlteracao = CommonActions.getConsoleString(tw);
                    else
                        tw.WriteLine(motivoAlteracao);
                    string directory = ConfigurationManager.AppSettings["ReportsDirectoryPath"] + ConfigurationManager.AppSettings["ProcedureUpdate"];
                    List<SqlParameter> parameters = new List<SqlParameter>();
                    SqlParameter param1 = new SqlParameter("@requestUniqueidentifier", reqUniqueidentifier);
                    SqlParameter param2 = new SqlParameter("@MotivoAlteracao", motivoAlteracao);
                    parameters.Add(param1);
                    parameters.Add(param2);
                    executeOperation(tw, directory, nameSP, ConfigurationManager.AppSettings["ProcedureUpdate"], parameters);
                }
                else
                {
                    tw.WriteLine("Procedure " + reqUniqueidentifier + " not found");
                    tw.WriteLine("");
                }
            }
        }

        /// <summary>
        /// Always reads the identifier from the console. It proceeds only when the code-1 lookup is
        /// not "-1" and the code-26 check returns "-1". It then cancels the request's proposals
        /// opening forms and invitation sending forms, runs the lotes cancel procedure and calls
        /// the lotes cancel integration.
        /// </summary>
        public void CancelProcedureWithLotesXML(TextWriter tw, string nameSP, int? option = null)
        {
            if (option == null)
                option = CommonActions.operationOptions(tw, "Cancel Procedure With Lotes Data?", "Next Operation", "Execute");
            if (option == 1)
            {
                tw.WriteLine("Insert Request Uniqueidentifier:");
                string reqUniqueidentifier = CommonActions.getConsoleString(tw);
                tw.WriteLine("");
                IntegrateXMLData integratorr = new IntegrateXMLData();
                // Has to be assigned before the two nested cancel calls below, which read this
                // field rather than create a repository of their own.
                DBFenlalioRepo = new DBFenlalioRepository();
                string processId = DBFenlalioRepo.GettblEPItransactionNextData(reqUniqueidentifier, 1, "varExternalId");
                string cancelProcId = DBFenlalioRepo.ChecktblEPItransactionNextData(reqUniqueidentifier, 26, "varExternalId");
                if (processId != "-1" && cancelProcId == "-1")
                {
                    tw.WriteLine("Procedure " + reqUniqueidentifier + " found");
                    // The order is proposals opening, then invitation sending, then the procedure
                    // itself. Each nested call checks its own lookups and may only print that
                    // nothing was found, and the rest of this method still runs.
                    CancelProposalsOpeningFormsXML(tw, "GetCancelProposalsOpeningFormsXMLToBaseByRequest", reqUniqueidentifier);
                    CancelInvitationSendingFormsXML(tw, "GetCancelInvitationSendingFormsXMLToBaseByRequest", reqUniqueidentifier);

                    string directory = ConfigurationManager.AppSettings["ReportsDirectoryPath"] + ConfigurationManager.AppSettings["ProceduresWithLotesCancel"];
                    List<SqlParameter> parameters = new List<SqlParameter>();
                    SqlParameter param1 = new SqlParameter("@requestUniqueidentifier", reqUniqueidentifier);
                    parameters.Add(param1);
                    executeOperation(tw, directory, nameSP, ConfigurationManager.AppSettings["ProceduresWithLotesCancel"], parameters);
                    // Runs even when executeOperation caught an error or wrote no file, because
                    // executeOperation reports neither to its caller.
                    integratorr.ProcessCancelProceduresWithLotesToDBFenlalio(tw, 1);
                }
                else
                {
                    tw.WriteLine("Procedure " + reqUniqueidentifier + " not found");
                }
                // Reads straight from the console, not through tw, so the flow waits for a key
                // even when tw is some other writer.
                Console.ReadKey();
            }
        }

        /// <summary>
        /// Same flow as CancelProcedureWithLotesXML, but it checks code 15 for the second lookup,
        /// uses the ProcedureCancel settings key and calls ProcessCancelProceduresToDBFenlalio.
        /// </summary>
        public void CancelProcedureXML(TextWriter tw, string nameSP, int? option = null)
        {
            if (option == null)
                option = CommonActions.operationOptions(tw, "Cancel Procedure Data?", "Next Operation", "Execute");
            if (option == 1)
            {
                tw.WriteLine("Insert Request Uniqueidentifier:");
                string reqUniqueidentifier = CommonActions.getConsoleString(tw);
                tw.WriteLine("");
                IntegrateXMLData integratorr = new IntegrateXMLData();
                DBFenlalioRepo = new DBFenlalioRepository();
                string processId = DBFenlalioRepo.GettblEPItransactionNextData(reqUniqueidentifier, 1, "varExternalId");
                string cancelProcId = DBFenlalioRepo.ChecktblEPItransactionNextData(reqUniqueidentifier, 15, "varExternalId");
                if (processId != "-1" && cancelProcId == "-1")
                {
                    tw.WriteLine("Procedure " + reqUniqueidentifier + " found");
                    CancelProposalsOpeningFormsXML(tw, "GetCancelProposalsOpeningFormsXMLToBaseByRequest", reqUniqueidentifier);
                    CancelInvitationSendingFormsXML(tw, "GetCancelInvitationSendingFormsXMLToBaseByRequest", reqUniqueidentifier);

                    string directory = ConfigurationManager.AppSettings["ReportsDirectoryPath"] + ConfigurationManager.AppSettings["ProcedureCancel"];
                    List<SqlParameter> parameters = new List<SqlParameter>();
                    SqlParameter param1 = new SqlParameter("@requestUniqueidentifier", reqUniqueidentifier);
                    parameters.Add(param1);
                    executeOperation(tw, directory, nameSP, ConfigurationManager.AppSettings["ProcedureCancel"], parameters);
                    // Called after the save attempt whatever its outcome, since executeOperation
                    // swallows exceptions.
                    integratorr.ProcessCancelProceduresToDBFenlalio(tw, 1);
                }
                else
                {
                    tw.WriteLine("Procedure " + reqUniqueidentifier + " not found");
                }
                tw.WriteLine("Press key to continue...");
                // Waits for a full line from the console, unlike the lotes variant, which takes a
                // single key.
                Console.ReadLine();
            }
        }

        /// <summary>
        /// Reads an identifier, assigns the shared repository, and passes on to the string overload
        /// when the code-1 lookup returns anything non-empty. That overload then applies its own
        /// "-1" checks with codes 3 and 23.
        /// </summary>
        public void CancelInvitationSendingFormsXML(TextWriter tw, string nameSP, int? option = null)
        {
            if (option == null)
                option = CommonActions.operationOptions(tw, "Cancel Invitation Sending Forms?", "Next Operation", "Execute");
            if (option == 1)
            {
                tw.WriteLine("Insert Request Uniqueidentifier:");
                string reqUniqueidentifier = CommonActions.getConsoleString(tw);
                tw.WriteLine("");
                DBFenlalioRepo = new DBFenlalioRepository();
                string processId = DBFenlalioRepo.GettblEPItransactionNextData(reqUniqueidentifier, 1, "varExternalId");
                if (!String.IsNullOrEmpty(processId))
                {
                    // The third argument is a string, so this call binds to the overload that does
                    // not prompt rather than calling this method again.
                    CancelInvitationSendingFormsXML(tw, nameSP, reqUniqueidentifier);
                }
                else
                {
                    tw.WriteLine("Procedure " + reqUniqueidentifier + " not found");
                    tw.WriteLine("");
                }
            }
        }

        /// <summary>
        /// This overload reads DBFenlalioRepo without creating it, so a caller must assign the
        /// field first. Every caller shown does that just before calling.
        /// </summary>
        public void CancelInvitationSendingFormsXML(TextWriter tw, string nameSP, string reqUniqueidentifier)
        {
            IntegrateXMLData integratorr = new IntegrateXMLData();
            // Proceeds only when the code-3 lookup is not "-1" and the code-23 check returns "-1".
            // Otherwise it prints a message and returns, and the caller carries on.
            string invitationsSendingFormsId = DBFenlalioRepo.GettblEPItransactionNextData(reqUniqueidentifier, 3, "varExternalId");
            string cancelFormsId = DBFenlalioRepo.ChecktblEPItransactionNextData(reqUniqueidentifier, 23, "varExternalId");
            if (invitationsSendingFormsId != "-1" && cancelFormsId == "-1")
            {
                tw.WriteLine("Invitations Sending Forms found");
                string directory = ConfigurationManager.AppSettings["ReportsDirectoryPath"] + ConfigurationManager.AppSettings["InvitationsSendingFormsCancel"];
                List<SqlParameter> parameters = new List<SqlParameter>();
                SqlParameter param1 = new SqlParameter("@requestUniqueidentifier", reqUniqueidentifier);
                parameters.Add(param1);
                executeOperation(tw, directory, nameSP, ConfigurationManager.AppSettings["InvitationsSendingFormsCancel"], parameters);
                // Called after the save attempt whether or not it succeeded, because
                // executeOperation hides errors from this method.
                integratorr.ProcessCancelInvitationsSendingFormsToDBFenlalio(tw, 1);
            }
            else
            {
                tw.WriteLine("No Invitations Sending Forms was found");
            }
        }

        /// <summary>
        /// Mirrors CancelInvitationSendingFormsXML: it reads the identifier, assigns the shared
        /// repository, and passes on to the string overload when the code-1 lookup is non-empty.
        /// </summary>
        public void CancelProposalsOpeningFormsXML(TextWriter tw, string nameSP, int? option = null)
        {
            if (option == null)
                option = CommonActions.operationOptions(tw, "Cancel Proposals Opening Forms?", "Next Operation", "Execute");
            if (option == 1)
            {
                tw.WriteLine("Insert Request Uniqueidentifier:");
                string reqUniqueidentifier = CommonActions.getConsoleString(tw);
                tw.WriteLine("");
                DBFenlalioRepo = new DBFenlalioRepository();
                string processId = DBFenlalioRepo.GettblEPItransactionNextData(reqUniqueidentifier, 1, "varExternalId");
                if (!String.IsNullOrEmpty(processId))
                {
                    // Binds to the overload that takes an identifier string, which uses the
                    // repository assigned just above.
                    CancelProposalsOpeningFormsXML(tw, nameSP, reqUniqueidentifier);
                }
                else
                {
                    tw.WriteLine("Procedure " + reqUniqueidentifier + " not found");
                    tw.WriteLine("");
                }
            }
        }

        /// <summary>
        /// Like the invitation overload, this relies on DBFenlalioRepo being assigned by the caller
        /// before it runs.
        /// </summary>
        public void CancelProposalsOpeningFormsXML(TextWriter tw, string nameSP, string reqUniqueidentifier)
        {
            IntegrateXMLData integratorr = new IntegrateXMLData();
            // Proceeds only when the code-6 lookup is not "-1" and the code-24 check returns "-1".
            // Otherwise it prints that nothing was found and returns to the caller.
            string ProposalsOpeningFormsId = DBFenlalioRepo.GettblEPItransactionNextData(reqUniqueidentifier, 6, "varExternalId");
            string cancelFormsId = DBFenlalioRepo.ChecktblEPItransactionNextData(reqUniqueidentifier, 24, "varExternalId");
            if (ProposalsOpeningFormsId != "-1" && cancelFormsId == "-1")
            {
                tw.WriteLine("Proposals Opening Forms found");
                string directory = ConfigurationManager.AppSettings["ReportsDirectoryPath"] + ConfigurationManager.AppSettings["ProposalsOpeningFormsCancel"];
                List<SqlParameter> parameters = new List<SqlParameter>();
                SqlParameter param1 = new SqlParameter("@requestUniqueidentifier", reqUniqueidentifier);
                parameters.Add(param1);
                executeOperation(tw, directory, nameSP, ConfigurationManager.AppSettings["ProposalsOpeningFormsCancel"], parameters);
                // Runs after the save attempt whatever its outcome, as with the other cancel
                // integrations.
                integratorr.ProcessCancelProposalsOpeningFormsToDBFenlalio(tw, 1);
            }
            else
            {
                tw.WriteLine("No Proposals Opening Forms was found");
            }
        }
    }
}

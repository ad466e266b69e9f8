/*
 * Imports report files into the database as a chain of optional steps, each of which asks on the
 * console whether to run. IntegrateXMLDataToDB asks once and, on a result of 1, calls eleven step
 * methods in a fixed order; it passes no option, so each step asks its own question. A step builds
 * an operations object and calls three of its methods in order: a load call, which for most steps
 * gets an AppSettings value and a delay number, then a pending call and a succeeded call. Begin
 * and End lines go to the shared TextWriter, and most steps catch their own exceptions so that the
 * next step still runs.
 */
using System;
using System.IO;
using System.Configuration;
using System.Xml.Schema;
using Fenlalio.BI.VellaRia.Common;
using Fenlalio.BI.VellaRia.Operations;

namespace Fenlalio.BI.VellaRia
{
    public class IntegrateXMLData
    {
        /// <summary>
        /// Runs the full sequence only when the prompt returns 1; any other result does nothing.
        /// The order is procedures (create, update, cancel), procedures with lotes (create, update,
        /// cancel), search requests, invitation forms (create, cancel), then proposal opening forms
        /// (create, cancel). The update and cancel procedure steps have no catch, so an exception
        /// from either leaves this method and skips every later step.
        /// </summary>
        public void IntegrateXMLDataToDB(TextWriter tw)
        {
            tw.WriteLine("___________________________________________________________________");

            // operationOptions gets the writer, the question and two choice labels; here only a
            // return of 1 leads anywhere.
            int option = CommonActions.operationOptions(tw, "Integrate Data With DBFenlalio?", "No", "Yes");

            if (option == 1)
            {
                ProcessCreateProceduresToDBFenlalio(tw);
                ProcessUpdateProceduresToDBFenlalio(tw);
                ProcessCancelProceduresToDBFenlalio(tw);
                ProcessCreateProceduresWithLotesToDBFenlalio(tw);
                ProcessUpdateProceduresWithLotesToDBFenlalio(tw);
                ProcessCancelProceduresWithLotesToDBFenlalio(tw);
                ProcessRequestsToSearchToDBFenlalio(tw);
                ProcessCreateInvitationsSendingFormsToDBFenlalio(tw);
                ProcessCancelInvitationsSendingFormsToDBFenlalio(tw);
                ProcessCreateProposalsOpeningFormsToDBFenlalio(tw);
                ProcessCancelProposalsOpeningFormsToDBFenlalio(tw);
            }
        }


        /// <summary>
        /// Creates procedures from report files. A caller can pass option to skip the prompt: 1
        /// runs the step and any other value, such as 0, returns at once without output. Without
        /// option the prompt's answer decides in the same way.
        /// </summary>
        public void ProcessCreateProceduresToDBFenlalio(TextWriter tw, int? option = null)
        {
            if (!option.HasValue)
            {
                option = CommonActions.operationOptions(tw, "Process Create Procedures?", "Next Operation", "Execute");
            }

            if (option == 1)
            {
                try
                {
                    // The same delay value goes to both the load call and the succeeded call; each
                    // step in this class uses its own number, so copying a step means choosing its
                    // value on purpose.
                    int intDelayTime = 1;

                    ProcessProcedures objProcessProcedures = new ProcessProcedures();
                    tw.WriteLine("Create DirectAdjustments Begin");
                    // AppSettings returns null for a missing ProceduresCreation key, and that null
                    // is passed on as it is.
                    objProcessProcedures.ProcessDirectAdjustment(tw, ConfigurationManager.AppSettings["ProceduresCreation"], intDelayTime);
                    // The pending call is the create variant; the update and cancel procedure
                    // steps use the same class and load call but their own pending variants and
                    // setting keys.
                    objProcessProcedures.ProcessPendingDirectAdjustmentCreate(tw);
                    objProcessProcedures.ProcessSucceededDirectAdjustment(tw, intDelayTime);
                    tw.WriteLine("Create DirectAdjustments End");
                    tw.WriteLine("");
                }
                catch (Exception ex)
                {
                    tw.WriteLine("Error:");
                    tw.WriteLine(ex.Message);
                }
            }
        }

        /// <summary>
        /// Same three-call shape as the procedure steps but on ProcessProceduresWithLotes, reading
        /// the ProceduresCreationWithLotes key.
        /// </summary>
        public void ProcessCreateProceduresWithLotesToDBFenlalio(TextWriter tw, int? option = null)
        {
            if (!option.HasValue)
            {
                option = CommonActions.operationOptions(tw, "Process Create Procedures With Lotes?", "Next Operation", "Execute");
            }


            if (option == 1)
            {
                try
                {
                    int intDelayTime = 20;   //Permitir 20 seconds de delay para processar os anteriores

                    ProcessProceduresWithLotes objProcessProceduresWithLotes = new ProcessProceduresWithLotes();
                    tw.WriteLine("Create dirAdjustWithLotes Begin");
                    // Gets the same delay of 20 that the succeeded call gets below.
                    objProcessProceduresWithLotes.ProcessDirectAdjustmentWithLotes(tw, ConfigurationManager.AppSettings["ProceduresCreationWithLotes"], intDelayTime);
                    objProcessProceduresWithLotes.ProcessPendingDirectAdjustmentWithLotesCreate(tw);
                    objProcessProceduresWithLotes.ProcessSucceededDirectAdjustmentWithLotes(tw, intDelayTime);
                    tw.WriteLine("Create dirAdjustWithLotes End");
                    tw.WriteLine("");
                }
                catch (Exception ex)
                {
                    tw.WriteLine("Error:");
                    tw.WriteLine(ex.Message);
                }
            }
        }

        /// <summary>
        /// Handles search requests: none of its three calls takes a setting key or a delay, only
        /// the writer.
        /// </summary>
        public void ProcessRequestsToSearchToDBFenlalio(TextWriter tw, int? option = null)
        {
            if (!option.HasValue)
            {
                option = CommonActions.operationOptions(tw, "Process Public Procedures?", "Next Operation", "Execute");
            }

            if (option == 1)
            {
                try
                {
                    ProcessRequestsToSearch objProcessRequestsToSearch = new ProcessRequestsToSearch();
                    tw.WriteLine("Search Requests Begin");
                    objProcessRequestsToSearch.ProcessRequeststoSearch(tw);
                    objProcessRequestsToSearch.ProcessPendingRequeststoSearch(tw);
                    objProcessRequestsToSearch.ProcessSucceededRequeststoSearch(tw);
                    tw.WriteLine("Search Requests End");
                    tw.WriteLine("");
                }
                catch (Exception ex)
                {
                    tw.WriteLine("Error:");
                    tw.WriteLine(ex.Message);
                }
            }

        }

        /// <summary>
        /// Creates invitation sending forms with a delay of 3. The create, update and cancel
        /// invitation steps share the load and succeeded calls, and differ only in setting key,
        /// delay value and pending variant.
        /// </summary>
        public void ProcessCreateInvitationsSendingFormsToDBFenlalio(TextWriter tw, int? option = null)
        {
            if (!option.HasValue)
            {
                option = CommonActions.operationOptions(tw, "Process Create Invitations Sending Forms?", "Next Operation", "Execute");
            }


            if (option == 1)
            {
                try
                {
                    int intDelayTime = 3;

                    ProcessInvitationsSendingForms objProcessInvitationSendingForms = new ProcessInvitationsSendingForms();
                    tw.WriteLine("Process Sending Invitations Forms Begin");
                    // The file setting comes from the InvitationsSendingForms key; update and
                    // cancel read keys with Update and Cancel appended.
                    objProcessInvitationSendingForms.ProcessInvitationSendingForms(tw, ConfigurationManager.AppSettings["InvitationsSendingForms"], intDelayTime);
                    objProcessInvitationSendingForms.ProcessPendingInvitationSendingFormsCreate(tw);
                    objProcessInvitationSendingForms.ProcessSucceededInvitationSendingForms(tw, intDelayTime);
                    tw.WriteLine("Invitation Sending Invitations Forms End");
                    tw.WriteLine("");
                }
                catch (Exception ex)
                {
                    tw.WriteLine("Error:");
                    tw.WriteLine(ex.Message);
                }
            }
        }

        /// <summary>
        /// Runs ProcessCandidaciesOpeningForms, whose load call reads its folder, XSLT and XSD
        /// paths from its own fields, so nothing is passed here but the writer. The pending call
        /// uses the BaseVersion setting and the succeeded call uses that class's operation type.
        /// </summary>
        public void ProcessCandidaciesOpeningFormsToDBFenlalio(TextWriter tw, int? option = null)
        {
            if (!option.HasValue)
            {
                option = CommonActions.operationOptions(tw, "Process Create Candidacies Opening Forms?", "Next Operation", "Execute");
            }


            if (option == 1)
            {
                try
                {
                    ProcessCandidaciesOpeningForms objProcessCandidaciesOpeningForms = new ProcessCandidaciesOpeningForms();
                    tw.WriteLine("Process Candidacy Opening Forms Begin");
                    objProcessCandidaciesOpeningForms.ProcessCandidacyOpeningForms(tw);
                    objProcessCandidaciesOpeningForms.ProcessPendingCandidaciesOpeningForms(tw);
                    objProcessCandidaciesOpeningForms.ProcessSucceededCandidaciesOpeningForms(tw);
                    tw.WriteLine("Process Candidacy Opening Forms End");
                    tw.WriteLine("");
                }
                catch (Exception ex)
                {
                    tw.WriteLine("Error:");
                    tw.WriteLine(ex.Message);
                }
            }
        }

        /// <summary>
        /// Handles solution opening forms; like the candidacy step, every call gets only the
        /// writer.
        /// </summary>
        public void ProcessSolutionsOpeningFormsToDBFenlalio(TextWriter tw, int? option = null)
        {
            if (!option.HasValue)
            {
                option = CommonActions.operationOptions(tw, "Process Create Solutions Opening Forms?", "Next Operation", "Execute");
            }


            if (option == 1)
            {
                try
                {
                    ProcessSolutionsOpeningForms objProcessSolutionOpeningForms = new ProcessSolutionsOpeningForms();
                    tw.WriteLine("Process Solutions Opening Forms Begin");
                    objProcessSolutionOpeningForms.ProcessSolutionOpeningForms(tw);
                    objProcessSolutionOpeningForms.ProcessPendingSolutionOpeningForms(tw);
                    objProcessSolutionOpeningForms.ProcessSucceededSolutionOpeningForms(tw);
                    tw.WriteLine("Process Solutions Opening Forms End");
                    tw.WriteLine("");
                }
                catch (Exception ex)
                {
                    tw.WriteLine("Error:");
                    tw.WriteLine(ex.Message);
                }
            }
        }

        /// <summary>
        /// Creates proposal opening forms with a delay of 6, read from the ProposalsOpeningForms
        /// key.
        /// </summary>
        public void ProcessCreateProposalsOpeningFormsToDBFenlalio(TextWriter tw, int? option = null)
        {
            if (!option.HasValue)
            {
                option = CommonActions.operationOptions(tw, "Process Create Proposals Opening Forms?", "Next Operation", "Execute");
            }


            if (option == 1)
            {
                try
                {
                    int intDelayTime = 6;

                    ProcessProposalsOpeningForms objProcessProposalOpeningForms = new ProcessProposalsOpeningForms();
                    tw.WriteLine("Process Proposal Opening Forms Begin");
                    objProcessProposalOpeningForms.ProcessProposalOpeningForms(tw, ConfigurationManager.AppSettings["ProposalsOpeningForms"], intDelayTime);
                    objProcessProposalOpeningForms.ProcessPendingProposalsOpeningForms(tw);
                    objProcessProposalOpeningForms.ProcessSucceededProposalsOpeningForms(tw, intDelayTime);
                    tw.WriteLine("Process Proposal Opening Forms End");
                    tw.WriteLine("");
                }
                catch (Exception ex)
                {
                    tw.WriteLine("Error:");
                    tw.WriteLine(ex.Message);
                }
            }
        }

        /// <summary>
        /// Cancels proposal opening forms through the same load and succeeded calls as the create
        /// step. Only the setting key (ProposalsOpeningFormsCancel), the delay of 24 and the Cancel
        /// pending variant differ, so a change to the shared calls affects both steps.
        /// </summary>
        public void ProcessCancelProposalsOpeningFormsToDBFenlalio(TextWriter tw, int? option = null)
        {
            if (!option.HasValue)
            {
                option = CommonActions.operationOptions(tw, "Process Cancel Proposals Opening Forms?", "Next Operation", "Execute");
            }


            if (option == 1)
            {
                try
                {
                    int intDelayTime = 24;

                    ProcessProposalsOpeningForms objProcessProposalOpeningForms = new ProcessProposalsOpeningForms();
                    tw.WriteLine("Process Cancel Proposal Opening Forms Begin");
                    objProcessProposalOpeningForms.ProcessProposalOpeningForms(tw, ConfigurationManager.AppSettings["ProposalsOpeningFormsCancel"], intDelayTime);
                    objProcessProposalOpeningForms.ProcessPendingProposalsOpeningFormsCancel(tw);
                    objProcessProposalOpeningForms.ProcessSucceededProposalsOpeningForms(tw, intDelayTime);
                    tw.WriteLine("Process Cancel Proposal Opening Forms End");
                    tw.WriteLine("");
                }
                catch (Exception ex)
                {
                    tw.WriteLine("Error:");
                    tw.WriteLine(ex.Message);
                }
            }
        }

        /// <summary>
        /// Updates procedures with a delay of 14 from the ProcedureUpdate key. This step has no
        /// try/catch: any exception from the three calls propagates to the caller instead of being
        /// logged here.
        /// </summary>
        public void ProcessUpdateProceduresToDBFenlalio(TextWriter tw, int? option = null)
        {
            if (!option.HasValue)
            {
                option = CommonActions.operationOptions(tw, "Process Update Procedures?", "Next Operation", "Execute");
            }

            if (option == 1)
            {
                int intDelayTime = 14;

                // A new ProcessProcedures object is built per step, so nothing from the create
                // step's instance carries over.
                ProcessProcedures objProcessProcedures = new ProcessProcedures();
                tw.WriteLine("Process Update Procedures Begin");
                objProcessProcedures.ProcessDirectAdjustment(tw, ConfigurationManager.AppSettings["ProcedureUpdate"], intDelayTime);
                objProcessProcedures.ProcessPendingDirectAdjustmentUpdate(tw);
                objProcessProcedures.ProcessSucceededDirectAdjustment(tw, intDelayTime);
                tw.WriteLine("Process Update Procedures End");
                tw.WriteLine("");
            }

        }


        /// <summary>
        /// Cancels procedures with a delay of 15 from the ProcedureCancel key. As with the update
        /// step, exceptions are not caught here and reach the caller.
        /// </summary>
        public void ProcessCancelProceduresToDBFenlalio(TextWriter tw, int? option = null)
        {
            if (!option.HasValue)
            {
                option = CommonActions.operationOptions(tw, "Process Cancel Procedures?", "Next Operation", "Execute");
            }

            if (option == 1)
            {
                int intDelayTime = 15;
                ProcessProcedures objProcessProcedures = new ProcessProcedures();
                tw.WriteLine("Process Cancel Procedures Begin");
                objProcessProcedures.ProcessDirectAdjustment(tw, ConfigurationManager.AppSettings["ProcedureCancel"], intDelayTime);
                objProcessProcedures.ProcessPendingDirectAdjustmentCancel(tw);
                objProcessProcedures.ProcessSucceededDirectAdjustment(tw, intDelayTime);
                tw.WriteLine("Process Cancel Procedures End");
                tw.WriteLine("");
            }
        }

        /// <summary>
        /// Cancels procedures with lotes, delay 26, ProceduresWithLotesCancel key, with the Cancel
        /// pending variant.
        /// </summary>
        public void ProcessCancelProceduresWithLotesToDBFenlalio(TextWriter tw, int? option = null)
        {
            if (!option.HasValue)
            {
                option = CommonActions.operationOptions(tw, "Process Cancel Procedures with lotes?", "Next Operation", "Execute");
            }

            if (option == 1)
            {
                try
                {
                    int intDelayTime = 26;
                    ProcessProceduresWithLotes objProcessProceduresWithLotes = new ProcessProceduresWithLotes();
                    tw.WriteLine("Process Procedures with lotes Cancel Begin");
                    objProcessProceduresWithLotes.ProcessDirectAdjustmentWithLotes(tw, ConfigurationManager.AppSettings["ProceduresWithLotesCancel"], intDelayTime);
                    objProcessProceduresWithLotes.ProcessPendingDirectAdjustmentWithLotesCancel(tw);
                    objProcessProceduresWithLotes.ProcessSucceededDirectAdjustmentWithLotes(tw, intDelayTime);
                    tw.WriteLine("Process Procedures with lotes Cancel End");
                    tw.WriteLine("");
                }
                catch (Exception ex)
                {
                    tw.WriteLine("Error:");
                    tw.WriteLine(ex.Message);
                }
            }
        }

        /// <summary>
        /// Updates procedures with lotes, delay 25, ProceduresWithLotesUpdate key, with the Update
        /// pending variant.
        /// </summary>
        public void ProcessUpdateProceduresWithLotesToDBFenlalio(TextWriter tw, int? option = null)
        {
            if (!option.HasValue)
            {
                option = CommonActions.operationOptions(tw, "Process Update Procedures with lotes?", "Next Operation", "Execute");
            }

            if (option == 1)
            {
                try
                {
                    int intDelayTime = 25;
                    ProcessProceduresWithLotes objProcessProceduresWithLotes = new ProcessProceduresWithLotes();
                    tw.WriteLine("Process Procedures with lotes Update Begin");
                    objProcessProceduresWithLotes.ProcessDirectAdjustmentWithLotes(tw, ConfigurationManager.AppSettings["ProceduresWithLotesUpdate"], intDelayTime);
                    objProcessProceduresWithLotes.ProcessPendingDirectAdjustmentWithLotesUpdate(tw);
                    objProcessProceduresWithLotes.ProcessSucceededDirectAdjustmentWithLotes(tw, intDelayTime);
                    tw.WriteLine("Process Procedures with lotes Update End");
                    tw.WriteLine("");
                }
                catch (Exception ex)
                {
                    tw.WriteLine("Error:");
                    tw.WriteLine(ex.Message);
                }
            }

        }

        /// <summary>
        /// Updates invitation sending forms with a delay of 16 from the
        /// InvitationsSendingFormsUpdate key, with the Update pending variant.
        /// </summary>
        public void ProcessInvitationsSendingFormsUpdateToDBFenlalio(TextWriter tw, int? option = null)
        {
            if (!option.HasValue)
            {
                option = CommonActions.operationOptions(tw, "Process Update Invitations Sending Forms?", "Next Operation", "Execute");
            }

            
            if (option == 1)
            {
                try
                {
                    int intDelayTime = 16;

                    ProcessInvitationsSendingForms objProcessInvitationSendingForms = new ProcessInvitationsSendingForms();
                    tw.WriteLine("Process Update Invitations Sending Forms Begin");
                    objProcessInvitationSendingForms.ProcessInvitationSendingForms(tw, ConfigurationManager.AppSettings["InvitationsSendingFormsUpdate"], intDelayTime);
                    objProcessInvitationSendingForms.ProcessPendingInvitationSendingFormsUpdate(tw);
                    objProcessInvitationSendingForms.ProcessSucceededInvitationSendingForms(tw, intDelayTime);
                    tw.WriteLine("Process Update Invitations Sending Forms End");
                    tw.WriteLine("");
                }
                catch (Exception ex)
                {
                    tw.WriteLine("Error:");
                    tw.WriteLine(ex.Message);
                }
            }

        }

        /// <summary>
        /// Cancels invitation sending forms with a delay of 23 from the
        /// InvitationsSendingFormsCancel key, with the Cancel pending variant.
        /// </summary>
        public void ProcessCancelInvitationsSendingFormsToDBFenlalio(TextWriter tw, int? option = null)
        {
            if (!option.HasValue)
            {
                option = CommonActions.operationOptions(tw, "Process Cancel Invitations Sending Forms?", "Next Operation", "Execute");
            }


            if (option == 1)
            {
                try
                {
                    int intDelayTime = 23;

                    ProcessInvitationsSendingForms objProcessInvitationSendingForms = new ProcessInvitationsSendingForms();
                    tw.WriteLine("Process Cancel Invitations Sending Forms Begin");
                    objProcessInvitationSendingForms.ProcessInvitationSendingForms(tw, ConfigurationManager.AppSettings["InvitationsSendingFormsCancel"], intDelayTime);
                    objProcessInvitationSendingForms.ProcessPendingInvitationSendingFormsCancel(tw);
                    objProcessInvitationSendingForms.ProcessSucceededInvitationSendingForms(tw, intDelayTime);
                    tw.WriteLine("Process Cancel Invitations Sending Forms End");
                    tw.WriteLine("");
                }
                catch (Exception ex)
                {
                    tw.WriteLine("Error:");
                    tw.WriteLine(ex.Message);
                }
            }

        }

        /// <summary>
        /// Handles contractor licence forms; each of the three calls gets only the writer.
        /// </summary>
        public void ProcessContractorsLicenceFormsToDBFenlalio(TextWriter tw, int? option = null)
        {
            if (!option.HasValue)
            {
                option = CommonActions.operationOptions(tw, "Process Create Contractors Licence Forms?", "Next Operation", "Execute");
            }


            if (option == 1)
            {
                try
                {
                    ProcessContractorsLicenceForms objProcessContractorLicenceForms = new ProcessContractorsLicenceForms();
                    tw.WriteLine("Process Contractors Licence Forms Begin");
                    objProcessContractorLicenceForms.ProcessContractorLicenceForms(tw);
                    objProcessContractorLicenceForms.ProcessPendingContractorsLicenceForms(tw);
                    objProcessContractorLicenceForms.ProcessSucceededContractorsLicenceForms(tw);
                    tw.WriteLine("Process Contractors Licence Forms End");
                    tw.WriteLine("");
                }
                catch (Exception ex)
                {
                    tw.WriteLine("Error:");
                    tw.WriteLine(ex.Message);
                }
            }
        }

        /// <summary>
        /// Handles negotiation phases of proposal opening forms; each of the three calls gets only
        /// the writer.
        /// </summary>
        public void ProcessProposalsOpeningFormsNegotiationPhasesToDBFenlalio(TextWriter tw, int? option = null)
        {
            if (!option.HasValue)
            {
                option = CommonActions.operationOptions(tw, "Process Create Proposals Opening Forms Negotiation Phases?", "Next Operation", "Execute");
            }


            if (option == 1)
            {
                try
                {
                    ProcessProposalsOpeningFormsNegotiationPhases objProcessProposalOpeningFormsNegotiationPhases = new ProcessProposalsOpeningFormsNegotiationPhases();
                    tw.WriteLine("Process Proposals Opening Negotiation Phases Begin");
                    objProcessProposalOpeningFormsNegotiationPhases.ProcessProposalOpeningFormsNegotiationPhases(tw);
                    objProcessProposalOpeningFormsNegotiationPhases.ProcessPendingProposalOpeningFormsNegotiationPhases(tw);
                    objProcessProposalOpeningFormsNegotiationPhases.ProcessSucceededProposalsOpeningFormsNegotiationPhases(tw);
                    tw.WriteLine("Process Proposals Opening Negotiation Phases End");
                    tw.WriteLine("");
                }
                catch (Exception ex)
                {
                    tw.WriteLine("Error:");
                    tw.WriteLine(ex.Message);
                }
            }

        }

    }

}

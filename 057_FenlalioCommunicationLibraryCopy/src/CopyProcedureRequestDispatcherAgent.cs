/*
 * Handles outbox items for copying a procedure request, and returns one delivery report per
 * handled recipient. SendItem reads the numeric Operation field from the first recipient's address
 * and routes it. The only accepted value goes to CopyProcedureRequest, and any other value
 * produces an error report. CopyProcedureRequest reads identifiers and session data from the
 * item's XML content. It then runs a clone business transaction inside an outer business
 * transaction and records success or failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.Communication.Library.DispatcherAgent;

namespace Fenlalio.Communication.Library.CopyProcedureRequestDispatcherAgent
{
    public class CopyProcedureRequestDispatcherAgent : DispatcherAgentBase
    {
        public override IEnumerable<DeliveryReport> SendItem(OutboxItem item, IEnumerable<CommunicationAddress> targetRecipients, bool isAsyncCall)
        {
            // The event type is stamped on the item before any parsing, so it is set even when the
            // operation later proves invalid.
            item.EventType =PETEventTypeEnum.CopyProcedureRequest; List<DeliveryReport> deliveryReports = new List<DeliveryReport>();
            // Only the first recipient is considered; any further recipients in the sequence get
            // no report.
            var targetRecipient = targetRecipients.FirstOrDefault();
            var fields = targetRecipient.Fields;
            // Single requires exactly one Operation field; zero or several matches throw out of
            // SendItem.
            var field = fields.Single(addressField => addressField.Name == AddressFieldNameEnum.Operation);
            int operation = int.Parse(field.Value);

            switch (operation)
            {
                case (int)CommunicationsHelper.CopyProcedureRequestOperationEnum.CopyProcedureRequest:
                    CopyProcedureRequest(deliveryReports, targetRecipient, item.ContentData, item);
                    break;
                // An unrecognised operation number is reported as an error for the recipient
                // instead of throwing.
                default:
                    string details = $"CopyProcedureRequest operation '{operation}' is not valid.";
                    AddErrorsToDeliveryReportList(deliveryReports, targetRecipient, details);
                    break;
            }
            return deliveryReports;
        }

        private void CopyProcedureRequest(List<DeliveryReport> reports, CommunicationAddress targetRecipient, string xmlData, OutboxItem item)
        {
            var doc = new System.Xml.XmlDocument();
            doc.LoadXml(xmlData);

            // These reads happen before the try block, so a missing element or malformed XML
            // raises out of this method rather than becoming an error report.
            string originalProcedureRequestId = doc["CopyProcedureRequest"]["OriginalProcedureRequestId"].InnerXml;
            string newEmptyProcedureRequestId = doc["CopyProcedureRequest"]["NewEmptyProcedureRequestId"].InnerXml;
            string companyCode = doc["CopyProcedureRequest"]["CompanyCode"].InnerXml;
            string usercode = doc["CopyProcedureRequest"]["usercode"].InnerXml;
            string cultureCode = doc["CopyProcedureRequest"]["cultureCode"].InnerXml;
            string languageCode = doc["CopyProcedureRequest"]["languageCode"].InnerXml;
            // Stays null when IsCopyBuyerDossier is absent, so the clone input can tell "not
            // given" apart from false.
            bool? isCopyBuyerDossier = null;
            var dossierxml = doc["CopyProcedureRequest"]["IsCopyBuyerDossier"];
            if (dossierxml!= null)
            {
                // Convert.ToBoolean accepts only "True" or "False" text, ignoring case, so a value
                // such as "1" throws here.
                isCopyBuyerDossier = Convert.ToBoolean(dossierxml.InnerXml);
            }

            // Declared outside the try so the finally block can dispose it even if later steps
            // fail.
            Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction bt = null;
            try
            {
                bt = new Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction(
                    name: "CloneProcedureRequest",
                    applicationInfo: new CommonLibrary.BusinessTransactions.ApplicationInfo
                    {
                        ClientApplicationDateTime = DateTime.UtcNow,
                        ClientApplicationName = ApplicationNamesEnum.BusinessLine,
                    },
                    sessionInfo: new CommonLibrary.BusinessTransactions.SessionInfo
                    {
                        ResponsibleUser = usercode,
                        LoggedCompanyCode = companyCode,
                        CultureCode = cultureCode,
                        LanguageCode = languageCode,
                    },
                    processInfo: new CommonLibrary.BusinessTransactions.ProcessInfo
                    {
                        DocumentIdentifier = newEmptyProcedureRequestId
                    },
                    isBillable: false
                );

                using (var businessTransaction = new AlneDex.BLTemplate.Entities.Tendering.BusinessTransactions.CloneProcedureRequestBusinessTransaction(bt))
                {
                    businessTransaction.Input = new AlneDex.BLTemplate.Entities.Tendering.BusinessTransactions.CloneProcedureRequestBusinessTransactionInput();
                    businessTransaction.Input.OriginalRequestUniqueIdentifier = originalProcedureRequestId;
                    businessTransaction.Input.NewEmptyRequestUniqueIdentifier = newEmptyProcedureRequestId;
                    businessTransaction.Input.CompanyCode = companyCode;
                    businessTransaction.Input.IsCopyBuyerDossier = isCopyBuyerDossier;
                    businessTransaction.Execute();

                    // Only an explicit true counts as success; every other outcome yields an error
                    // report carrying the Success value.
                    if (businessTransaction.Output.Success == true)
                    {
                        AddSuccessToDeliveryReportList(reports, targetRecipient, AcknowledgeTypeEnum.DeliveredSuccessfully);
                    }
                    else
                    {
                        AddErrorsToDeliveryReportList(reports, targetRecipient, $"Error Code: Success = {businessTransaction.Output.Success}");
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while building or running the transactions becomes an error report
                // with the full exception text.
                AddErrorsToDeliveryReportList(reports, targetRecipient, ex.ToString());
            }
            finally
            {
                // bt is still null if its constructor threw, so the null-conditional call skips
                // disposal then.
                bt?.Dispose();
            }
        }
    }
}

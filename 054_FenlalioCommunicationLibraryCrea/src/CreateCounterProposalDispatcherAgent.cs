/*
 * Handles an outbox item whose XML content describes a counter proposal. The first recipient's
 * Operation address field decides the path: create and submit a new counter proposal reply, or
 * update the price lines of an existing reply analysis. SendItem reads the XML into instance
 * fields and builds the shared business transaction context (_bt) from them before it calls the
 * helper methods, which read those fields, so that order matters. Changed lines come from
 * comparing buyer and supplier items on the comparative analysis. Their unit price and quantity
 * are copied onto the reply's lines, and line costs and the analysis total are recomputed. Success
 * commits the ambient transaction and acknowledges Complete; otherwise the work rolls back, and
 * once retries are exhausted an error record is written outside the transaction and a system
 * notification may be sent.
 */
using AlneDex.Entities.Marketplace.Tendering;
using AlneDex.Entities.Marketplace.TenderingSupport;
using AlneDex.Services.Community.Contracts.Administration;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Linq;
using System.Xml;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.Communication.Library.DispatcherAgent;

namespace Fenlalio.Communication.Library.CreateCounterProposalDispatcherAgent
{
    public class CreateCounterProposalDispatcherAgent : DispatcherAgentBase
    {
        #region Private Members

        /// <summary>
        /// These fields are filled from the item's XML in SendItem, stay on the instance between
        /// calls, and are overwritten by every call that reaches the XML step; the helper methods
        /// and the notification text read them.
        /// </summary>
        private string _creatorUserCode = null;
        private string _creatorCompanyCode = null;
        private string _supplierCode = null;
        private string _procurementContractUID = null;
        private string _comparativeAnalysisUID = null;
        private string _replyAnalysisUID = null;
        private string _profileDocUniqueName = null;
        private string _sourceIdentifier = null;
        private string _buyerPPI = null;
        /// <summary>
        /// Parent business transaction context; the nested create and submit business transactions
        /// are built on it, and SendItem disposes it in its finally block.
        /// </summary>
        private Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction _bt;

        #endregion Private Members

        /// <summary>
        /// Returns the delivery reports collected along the way; a single call can add both error
        /// and success entries, and only the first recipient is ever used.
        /// </summary>
        public override IEnumerable<DeliveryReport> SendItem(OutboxItem item, IEnumerable<CommunicationAddress> targetRecipients, bool isAsyncCall)
        {
            var reports = new List<DeliveryReport>();

            // An empty recipient sequence yields one error report with a null recipient and an
            // immediate return, before any XML is read.
            CommunicationAddress recipient = targetRecipients.FirstOrDefault();
            if (recipient == null)
            {
                string message = "No recipient specified.";
                AddErrorsToDeliveryReportList(reports, recipient, message);
                return reports;
            }

            var fields = recipient.Fields;
            // The operation code travels as an address field value; without it an error report is
            // added and nothing is loaded or executed.
            CommunicationAddressField field = recipient.Fields.FirstOrDefault(addressField => addressField.Name == AddressFieldNameEnum.Operation);
            if (field == null)
                AddErrorsToDeliveryReportList(reports, recipient, $"Create counter proposal operation not found");
            else
            {
                // load data from xml
                var xmlDoc = new XmlDocument();
                // XML loading sits outside the try blocks, so malformed content, or a missing
                // child element (the indexer then returns null before InnerXml is read), raises an
                // exception to the caller instead of becoming a delivery report.
                xmlDoc.LoadXml(item.ContentData);
                // InnerXml returns the element's content as markup text, so any child markup or
                // entity escapes would be kept in the stored value.
                _creatorUserCode = xmlDoc["CreateCounterProposal"]["CreatorUserCode"].InnerXml;
                _creatorCompanyCode = xmlDoc["CreateCounterProposal"]["CreatorCompanyCode"].InnerXml;
                _supplierCode = xmlDoc["CreateCounterProposal"]["SupplierCode"].InnerXml;
                _procurementContractUID = xmlDoc["CreateCounterProposal"]["ProcurementContractUID"].InnerXml;
                _comparativeAnalysisUID = xmlDoc["CreateCounterProposal"]["ComparativeAnalysisUID"].InnerXml;
                _replyAnalysisUID = xmlDoc["CreateCounterProposal"]["ReplyAnalysisUID"].InnerXml;
                _profileDocUniqueName = xmlDoc["CreateCounterProposal"]["ProfileDocUniqueName"].InnerXml;
                _sourceIdentifier = xmlDoc["CreateCounterProposal"]["SourceIdentifier"].InnerXml;
                _buyerPPI = xmlDoc["CreateCounterProposal"]["BuyerPPI"].InnerXml;

                // init business transaction
                _bt = new Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction(
                    "CounterProposal",
                    new CommonLibrary.BusinessTransactions.ApplicationInfo()
                    {
                        ClientApplicationDateTime = System.DateTime.UtcNow,
                        ClientApplicationName = CommonLibrary.Common.ApplicationNamesEnum.WebApplication
                    },
                    new CommonLibrary.BusinessTransactions.SessionInfo()
                    {
                        ResponsibleUser = _creatorUserCode,
                        LoggedCompanyCode = _creatorCompanyCode,
                    },
                    new CommonLibrary.BusinessTransactions.ProcessInfo()
                    {
                        ProcessCode = _buyerPPI,
                        ProcessCodeBuyerSide = _buyerPPI,
                        DocumentIdentifier = _replyAnalysisUID,
                        DocumentType = "AlneDex.Entities.Marketplace.Tendering.ReplyAnalysis"
                    }
                , false);

                // register operation
                var operation = (Fenlalio.CommonLibrary.Entities.Communications.CommunicationsHelper.CounterProposalOperationEnum)Convert.ToInt32(field.Value);

                // The Operation field value is converted to int and cast to the enum, so any
                // number outside the enum reaches the default branch. With Required, the scope
                // joins an existing ambient transaction or starts one; repository saves made
                // inside it only commit if ts.Complete is called.
                using (System.Transactions.TransactionScope ts = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, CommonLibrary.Entities.BaseEntity.DefaultTransactionOptions))
                {
                    // Only this flag decides whether the scope is completed; error reports alone
                    // do not roll anything back.
                    bool reportSuccess = false;
                    try
                    {
                        // The inner catch turns any exception from the operation into an error
                        // report, so control still reaches the commit and retry handling below.
                        try
                        {
                            switch (operation)
                            {
                                case Fenlalio.CommonLibrary.Entities.Communications.CommunicationsHelper.CounterProposalOperationEnum.CreateNew:
                                    reportSuccess = CreateCounterProposal(reports, recipient);
                                    break;
                                case Fenlalio.CommonLibrary.Entities.Communications.CommunicationsHelper.CounterProposalOperationEnum.UpdateExisting:
                                    // The update path works on the reply analysis named in the
                                    // XML, whereas the create path updates the analysis produced
                                    // by its own submit step.
                                    reportSuccess = UpdateExistingCounterProposal(reports, recipient, _replyAnalysisUID);
                                    if (reportSuccess)
                                    {
                                        AddSuccessToDeliveryReportList(reports, recipient, CommonLibrary.Entities.Communications.AcknowledgeTypeEnum.Complete);
                                    }
                                    else
                                    {
                                        AddErrorsToDeliveryReportList(reports, recipient, $"Error updating reply analysis");
                                    }
                                    break;
                                default:
                                    // An unrecognised code is reported with its numeric value and
                                    // leaves reportSuccess false, so it also counts toward the
                                    // retry limit.
                                    AddErrorsToDeliveryReportList(reports, recipient, $"Create counter proposal operation not valid: {((int)operation).ToString()}");
                                    break;
                            }
                        }
                        catch (Exception ex)
                        {
                            AddErrorsToDeliveryReportList(reports, recipient, ex.ToString());
                        }
                    }
                    finally
                    {
                        // Runs whether or not an exception occurred, before the commit decision
                        // below.
                        _bt.Dispose();
                    }

                    // Below the retry limit a failure just leaves the scope uncompleted, so its
                    // writes roll back and only the error reports are returned.
                    if (reportSuccess)
                        ts.Complete();
                    // max number of retries has been reached
                    else if (item.RetryCounter >= DispatcherAgentBase.MaxNumberOfRetries)
                    {
                        // Written outside the scope, which is rolled back since it is not completed.
                        using (new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Suppress))
                            InsertOutboxErrorMaxRetry(item);
                        // The notification call is outside the try blocks, so an exception from it
                        // reaches the caller.
                        SendSystemNotification(operation);
                    }
                }
            }

            // Every path that reads the XML ends here with the accumulated reports.
            return reports;
        }

        /// <summary>
        /// Chains three steps, each feeding its identifier to the next: create a reply from the
        /// reply analysis, submit that reply to obtain a new reply analysis, then update that
        /// analysis' lines and point the procurement contract at it. Any failing step adds one
        /// error report and returns false.
        /// </summary>
        private bool CreateCounterProposal(List<DeliveryReport> reports, CommunicationAddress recipient)
        {
            string cpUID = null;
            string ccUID = null;

            using (var bt = new AlneDex.BLTemplate.Entities.Tendering.BusinessTransactions.CreateCounterProposalReplyBusinessTransaction(_bt))
            {
                // Input comes entirely from the fields SendItem read from the XML.
                bt.Input = new AlneDex.BLTemplate.Entities.Tendering.BusinessTransactions.CreateCounterProposalReplyBusinessTransactionInput();
                bt.Input.LeaveCounterProposalInEdition = false;
                bt.Input.ReplyAnalysisToCounterProposeUniqueIdentifier = _replyAnalysisUID;
                bt.Input.ProfileDocUniqueName = _profileDocUniqueName;
                bt.Input.CreatorUserCode = _creatorUserCode;
                bt.Execute();

                // A successful create supplies the new reply's identifier; a failure reports the
                // business transaction's own error message.
                if (bt.Output.Sucess == true)
                    cpUID = bt.Output.CreatedReplyUniqueIdentifier;
                else
                {
                    AddErrorsToDeliveryReportList(reports, recipient, $"Create counter proposal error: {bt.Output.DefaultErrorMessage}");
                    return false;
                }
            }

            // A success that returns an empty or null identifier is still treated as a failure.
            if (!string.IsNullOrEmpty(cpUID))
            {
                Fenlalio.CommonLibrary.Helpers.LogHelper.Instance.Debug($"Successfully created procedure reply {cpUID}");

                using (var bt1 = new AlneDex.BLTemplate.Entities.Tendering.BusinessTransactions.SubmitCounterProposalBusinessTransaction(_bt))
                {
                    bt1.Input = new AlneDex.BLTemplate.Entities.Tendering.BusinessTransactions.SubmitCounterProposalBusinessTransactionInput();
                    // Submitting the created reply is what yields the reply analysis identifier
                    // used for the line update.
                    bt1.Input.ReplyUniqueIdentifier = cpUID;
                    bt1.Execute();

                    if (bt1.Output.Success == true)
                    {
                        ccUID = bt1.Output.ReplyAnalysisUniqueIdentifier;
                        Fenlalio.CommonLibrary.Helpers.LogHelper.Instance.Debug($"Successfully created reply analysis {ccUID}");
                    }
                    else
                    {
                        AddErrorsToDeliveryReportList(reports, recipient, $"Submit counter proposal error: {""}");
                        return false;
                    }
                }
            }
            else
            {
                AddErrorsToDeliveryReportList(reports, recipient, $"Create counter proposal error: {"Returned UID null or empty"}");
                return false;
            }

            if (!string.IsNullOrEmpty(ccUID))
            {
                // If no line turns out to have changed, UpdateExistingCounterProposal returns
                // false and the whole creation is reported as a failure, which keeps the scope
                // from completing.
                if (UpdateExistingCounterProposal(reports, recipient, ccUID))
                {
                    using (_bt)
                    {
                        // The procurement contract named in the XML is re-linked to the newly
                        // submitted reply analysis.
                        var ccPC = AlneDex.Entities.Marketplace.Tendering.ProcurementContract.Repository.GetByUniqueIdentifier(_procurementContractUID);
                        ccPC.ReplyUniqueIdentifier = ccUID;
                        AlneDex.Entities.Marketplace.Tendering.ProcurementContract.Repository.Save(ccPC);
                    }

                    // The Complete acknowledgement is only added after all steps, including the
                    // contract save, have succeeded.
                    AddSuccessToDeliveryReportList(reports, recipient, CommonLibrary.Entities.Communications.AcknowledgeTypeEnum.Complete);

                    return true;
                }
                else
                    AddErrorsToDeliveryReportList(reports, recipient, $"Error updating reply analysis");
            }
            else
                AddErrorsToDeliveryReportList(reports, recipient, $"Submit counter proposal error: No reply analysis returned");

            return false;
        }

        /// <summary>
        /// Returns true only when at least one line was changed and saved. Lines of the analysis'
        /// price list questions are matched to changed lines by Identifier, and the analysis total
        /// is the sum of the Cost values of every line, changed or not, after updating.
        /// </summary>
        private bool UpdateExistingCounterProposal(List<DeliveryReport> reports, CommunicationAddress recipient, string replyAnalysisUID)
        {
            var update = false;
            using (_bt)
            {
                // Changed lines come from the comparative analysis and supplier fields, not from
                // the replyAnalysisUID argument.
                var changedLines = GetChangedLine();

                var list = AlneDex.Entities.Marketplace.TenderingSupport.BusinessItem.Repository.GetPriceListQuestionsFromReplyAnalysisUID(replyAnalysisUID);
                var ccRA = AlneDex.Entities.Marketplace.Tendering.ReplyAnalysis.Repository.GetByUniqueIdentifier(replyAnalysisUID);

                Fenlalio.CommonLibrary.Helpers.LogHelper.Instance.Debug($"Reply analysis to update: {ccRA.UniqueIdentifier} -> {ccRA.Reference}");

                decimal totalValue = new decimal(0);
                var linesToUpdate = new CommonLibrary.Entities.EntityList<AlneDex.Entities.Marketplace.TenderingSupport.BusinessItemLine>();
                foreach (var item in list)
                {
                    foreach (var bil in item.Lines)
                    {
                        // Find takes the first changed line with the same Identifier; unmatched
                        // lines keep their values but still count toward the total.
                        var changedLine = changedLines.Find(line => line.Identifier == bil.Identifier);
                        if (changedLine != null)
                        {
                            UpdateCounterProposalLineValues(changedLine, bil);
                            linesToUpdate.Add(bil);
                        }

                        var totalLineValue = bil.Values.FirstOrDefault(val => val.PropertyType.HasValue && val.PropertyType.Value == AlneDex.Entities.Marketplace.TenderingSupport.BusinessItemLineValuePropertyTypeEnum.Cost);
                        if (totalLineValue != null && !string.IsNullOrEmpty(totalLineValue.Value))
                        {
                            decimal tempValue = new decimal(0);
                            // AllowDecimalPoint with invariant info accepts only digits and a dot,
                            // so "12.50" adds 12.50 while "1,000.00" or "-5" fail and add nothing.
                            // Example: costs "100.5" and "50" give a total of 150.5.
                            if (decimal.TryParse(totalLineValue.Value, System.Globalization.NumberStyles.AllowDecimalPoint, System.Globalization.NumberFormatInfo.InvariantInfo, out tempValue))
                            {
                                totalValue += tempValue;
                            }
                        }
                    }
                }

                // When nothing changed, neither the lines nor the total are saved.
                if (linesToUpdate.Count > 0)
                {
                    AlneDex.Entities.Marketplace.TenderingSupport.BusinessItemLine.Repository.Save(linesToUpdate);
                    // TotalValue is recomputed from the updated line costs before the analysis is
                    // saved.
                    ccRA.TotalValue = totalValue;
                    AlneDex.Entities.Marketplace.Tendering.ReplyAnalysis.Repository.Save(ccRA);
                    update = true;
                }
            }

            return update;
        }

        /// <summary>
        /// Loads the comparative analysis and lets the helper fill all the lists in one call; only
        /// the changed line list is returned, while the other lists and both totals are discarded.
        /// </summary>
        private List<AlneDex.Entities.Marketplace.TenderingSupport.BusinessItemLine> GetChangedLine()
        {
            decimal totalValue = new decimal(0);
            decimal totalValueWOD = new decimal(0);

            var buyerPriceListQuestions = new CommonLibrary.Entities.EntityList<AlneDex.Entities.Marketplace.TenderingSupport.BusinessItemLine>();
            var buyerQualificationQuestions = new CommonLibrary.Entities.EntityList<AlneDex.Entities.Marketplace.Tendering.ComparativeAnalysisItem>();
            var supplierQualificationQuestions = new CommonLibrary.Entities.EntityList<AlneDex.Entities.Marketplace.Tendering.ComparativeAnalysisItem>();
            var criteriaAnalysisElements = new CommonLibrary.Entities.EntityList<AlneDex.Entities.Marketplace.Tendering.ComparativeAnalysisItem>();

            var supplierPriceListQuestions = new CommonLibrary.Entities.EntityList<AlneDex.Entities.Marketplace.TenderingSupport.BusinessItemLine>();
            var changedLine = new System.Collections.Generic.List<AlneDex.Entities.Marketplace.TenderingSupport.BusinessItemLine>();

            var ca = AlneDex.Entities.Marketplace.Tendering.ComparativeAnalysis.Repository.GetByUniqueIdentifier(_comparativeAnalysisUID);
            AlneDex.Entities.Marketplace.Helpers.ComparativeAnalysisHelper.GetBuyerAndSupplierItemsAndCalculateTotals(ca.Id, _supplierCode, _sourceIdentifier, buyerPriceListQuestions, buyerQualificationQuestions, supplierQualificationQuestions, criteriaAnalysisElements, supplierPriceListQuestions, changedLine, out totalValue, out totalValueWOD, true, false, false);

            return changedLine;
        }

        /// <summary>
        /// mapLine is the changed line from the comparative analysis and cpLine is the counter
        /// proposal line, which is changed in place. Changes are detected by comparing the original
        /// and current text values on mapLine, so "10" against "10.00" counts as a change.
        /// </summary>
        private void UpdateCounterProposalLineValues(AlneDex.Entities.Marketplace.TenderingSupport.BusinessItemLine mapLine, AlneDex.Entities.Marketplace.TenderingSupport.BusinessItemLine cpLine)
        {
            var mapUnitPriceValue = mapLine.Values.FirstOrDefault(val => val.PropertyType != null && val.PropertyType.Value == AlneDex.Entities.Marketplace.TenderingSupport.BusinessItemLineValuePropertyTypeEnum.UnitPrice);
            var mapOriginalUnitPriceValue = mapLine.Values.FirstOrDefault(val => val.PropertyType != null && val.PropertyType.Value == AlneDex.Entities.Marketplace.TenderingSupport.BusinessItemLineValuePropertyTypeEnum.OriginalUnitPrice);

            var cpUnitPriceValue = cpLine.Values.FirstOrDefault(val => val.PropertyType != null && val.PropertyType.Value == AlneDex.Entities.Marketplace.TenderingSupport.BusinessItemLineValuePropertyTypeEnum.UnitPrice);
            var cpCostValue = cpLine.Values.FirstOrDefault(val => val.PropertyType != null && val.PropertyType.Value == AlneDex.Entities.Marketplace.TenderingSupport.BusinessItemLineValuePropertyTypeEnum.Cost);

            var mapQuantityValue = mapLine.Values.FirstOrDefault(val => val.PropertyType != null && val.PropertyType.Value == AlneDex.Entities.Marketplace.TenderingSupport.BusinessItemLineValuePropertyTypeEnum.Quantity);
            var mapOriginalQuantityValue = mapLine.Values.FirstOrDefault(val => val.PropertyType != null && val.PropertyType.Value == AlneDex.Entities.Marketplace.TenderingSupport.BusinessItemLineValuePropertyTypeEnum.OriginalQuantity);

            var cpQuantityValue = cpLine.Values.FirstOrDefault(val => val.PropertyType != null && val.PropertyType.Value == AlneDex.Entities.Marketplace.TenderingSupport.BusinessItemLineValuePropertyTypeEnum.Quantity);
            var cpDiscountValue = cpLine.Values.FirstOrDefault(val => val.PropertyType != null && val.PropertyType.Value == AlneDex.Entities.Marketplace.TenderingSupport.BusinessItemLineValuePropertyTypeEnum.DiscountPercentage);
            var cpDiscountAmountValue = cpLine.Values.FirstOrDefault(val => val.PropertyType != null && val.PropertyType.Value == AlneDex.Entities.Marketplace.TenderingSupport.BusinessItemLineValuePropertyTypeEnum.DiscountValue);


            // A new unit price resets both discount fields to "0", so the recomputed cost uses the
            // new price without a discount.
            if (mapOriginalUnitPriceValue.Value != mapUnitPriceValue.Value)
            {
                cpUnitPriceValue.Value = mapUnitPriceValue.Value;
                cpDiscountValue.Value = "0";
                cpDiscountAmountValue.Value = "0";
            }

            // A changed quantity is copied with no other side effect.
            if (mapOriginalQuantityValue.Value != mapQuantityValue.Value)
            {
                cpQuantityValue.Value = mapQuantityValue.Value;
            }

            decimal total = new decimal(0);
            decimal cost = new decimal(0);
            decimal quantity = new decimal(0);
            decimal discount = new decimal(0);
            // TryParse results are ignored; a value that fails to parse leaves 0, which makes the
            // line cost 0 when it is the price or quantity.
            decimal.TryParse(cpUnitPriceValue.Value, System.Globalization.NumberStyles.AllowDecimalPoint, System.Globalization.NumberFormatInfo.InvariantInfo, out cost);
            decimal.TryParse(cpQuantityValue.Value, System.Globalization.NumberStyles.AllowDecimalPoint, System.Globalization.NumberFormatInfo.InvariantInfo, out quantity);
            decimal.TryParse(cpDiscountValue.Value, System.Globalization.NumberStyles.AllowDecimalPoint, System.Globalization.NumberFormatInfo.InvariantInfo, out discount);

            // Example: price 20, discount 10 and quantity 3 give (20 - 20 * 10 / 100) * 3 = 54.
            // The discount amount field is not used in this formula.
            total = (cost - cost * discount / 100) * quantity;

            // Written with invariant culture so the total calculation, which parses with invariant
            // info, reads the same number back.
            cpCostValue.Value = total.ToString(CommonCultureHelper.Invariant);
        }

        /// <summary>
        /// Sends a warning describing the failed item with every input field; it does nothing
        /// unless the SystemNotificationEnabled app setting is present and true. Convert.ToBoolean
        /// throws on text other than true or false.
        /// </summary>
        private void SendSystemNotification(Fenlalio.CommonLibrary.Entities.Communications.CommunicationsHelper.CounterProposalOperationEnum op)
        {
            if (ConfigurationManager.AppSettings["SystemNotificationEnabled"] != null && Convert.ToBoolean(ConfigurationManager.AppSettings["SystemNotificationEnabled"]))
            {
                var messageRequest = new SendSystemNotificationRequestMessage(new CommonLibrary.SOA.RequestMessageInfo
                {
                    ApplicationName = CommonSettings.ApplicationName,
                    CompanyCode = CommonSettings.SystemCompanyCode,
                    UserCode = CommonSettings.SystemUserCode
                });

                // Any operation other than CreateNew, including an invalid code, is labelled
                // UPDATE in the message.
                string OP = op == Fenlalio.CommonLibrary.Entities.Communications.CommunicationsHelper.CounterProposalOperationEnum.CreateNew ? "CREATE" : "UPDATE";
                string AnalysisReference = op == Fenlalio.CommonLibrary.Entities.Communications.CommunicationsHelper.CounterProposalOperationEnum.CreateNew ? "Original reply analysis: {0}<br/>" : "Reply analysis (counter proposal): {0}<br/>";

                // The body is built as HTML, with br tags separating the lines.
                var errorMessage = $"The maximum number of retries were reached when trying to {OP} a counter proposal.<br/><br/>### IMPUT DATA ###<br/><br/>";
                errorMessage += $"Creator user: {_creatorUserCode}<br/>";
                errorMessage += $"Creator company code: {_creatorCompanyCode}<br/>";
                errorMessage += $"Supplier code: {_supplierCode}<br/>";
                errorMessage += $"Procurement contract to update: {_procurementContractUID}<br/>";
                errorMessage += $"Comparative analysis: {_comparativeAnalysisUID}<br/>";

                // The label for the reply analysis identifier depends on the operation, chosen
                // above.
                errorMessage += string.Format(AnalysisReference, _replyAnalysisUID);
                errorMessage += $"ProfileDocUNiqueName: {_profileDocUniqueName}<br/>";
                errorMessage += $"Source identifier: {_sourceIdentifier}<br/>";
                errorMessage += $"Buyer PPI: {_buyerPPI}<br/>";

                messageRequest.MessageSubject = "[Alnedex - Warning] - An outboxitem is in failed state!";
                messageRequest.MessageBody = errorMessage;

                // The service client is disposed as soon as the single send call returns.
                using (var proxy = new AdministrationServiceClient())
                {
                    proxy.SendSystemNotification(messageRequest);
                }
            }
        }
    }
}

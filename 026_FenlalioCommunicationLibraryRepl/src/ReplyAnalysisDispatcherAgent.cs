/*
 * Turns an outbox item carrying serialized reply-analysis data into a run of the tendering
 * business transaction that creates a reply analysis from inbox envelopes. SendItem reads the XML
 * content, loads the referenced inbox envelopes by id, builds application, session and process
 * context from the deserialized values, and executes the transaction inside a business transaction
 * scope. The outcome goes back as one delivery report addressed to the first target recipient.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.Communication.Library.DispatcherAgent;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Entities.Marketplace.Tendering;
using System.Collections.Generic;
using System.Linq;
using AlneDex.BLTemplate.Entities.Tendering.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.Communication.Library.ReplyAnalysisDispatcherAgent
{
	public class ReplyAnalysisDispatcherAgent : DispatcherAgentBase
	{
		/// <summary>
		/// Every path returns a list holding exactly one report. A lookup that finds no envelopes,
		/// or a transaction error, yields NonDelivered with HasErrors set; only an empty error
		/// message yields Delivered.
		/// </summary>
		public override IEnumerable<DeliveryReport> SendItem(OutboxItem item, IEnumerable<CommunicationAddress> targetRecipients, bool isAsyncCall)
		{
			List<DeliveryReport> reportList = new List<DeliveryReport>();
			string errorMessage = null;
			ReplyAnalysis4Communication replyAnalysis4Communication = new ReplyAnalysis4Communication();
			replyAnalysis4Communication.DeserializeFromXml(item.ContentData);
			if (replyAnalysis4Communication == null)
			{
				reportList.Add(new DeliveryReport()
				{
					AcknowledgeInfo = AcknowledgeTypeEnum.NonDelivered,
					HasErrors = true,
					ErrorMessage = "ReplyAnalysis4Communication is null or empty",
					RecipientIdentifier = targetRecipients.FirstOrDefault().GlobalIdentifier,
				});
				return reportList;
			}
            
            EntityIdListDataRecord selectList = new EntityIdListDataRecord();
	        // Each entry's Value becomes an id in the selection record handed to the repository
	        // lookup.
	        selectList.AddRange(replyAnalysis4Communication.InboxEnvelopeIds.Select(o => o.Value));
	        CustomList<InboxEnvelope> inboxEnvelopeList = InboxEnvelope.Repository.GetByIds(selectList);
	        // Returning here means the transaction never runs when there are no envelopes to work
	        // on.
	        if (inboxEnvelopeList == null || inboxEnvelopeList.Count <= 0)
	        {
		        reportList.Add(new DeliveryReport()
			        {
				        AcknowledgeInfo = AcknowledgeTypeEnum.NonDelivered,
				        HasErrors = true,
				        ErrorMessage = "No inbox envelopes found.",
				        RecipientIdentifier = targetRecipients.FirstOrDefault().GlobalIdentifier,

				    });
		        return reportList;
	        }

	        string processName = "BusinessLine.Tendering.CreateReplyAnalysisFromInboxEnvelope";
	        ApplicationInfo applicationInfo = new ApplicationInfo()
	        {
		        ClientApplicationName = CommonSettings.ApplicationName,
		        ClientApplicationDateTime = DateTime.UtcNow,
	        };
            // The user and company codes come from the deserialized payload, so the transaction
            // runs under the session named in the item.
            SessionInfo sessionInfo = new SessionInfo()
	        {
		        ResponsibleUser = replyAnalysis4Communication.UserCode,
		        LoggedCompanyCode = replyAnalysis4Communication.CompanyCode,
	        };
	        ProcessInfo processInfo = new ProcessInfo()
	        {
		        DocumentType = "AlneDex.Entities.Marketplace.Tendering.ReplyAnalysis",		
		        ProcessCodeBuyerSide = replyAnalysis4Communication.BuyerPPI,
	        };
	        
	        // The inner transaction wraps bt, so it is disposed first, and bt stays open until the
	        // inner using block ends.
	        using (var bt = new BusinessTransaction(processName, applicationInfo, sessionInfo, processInfo, false))
	        {
		        using (CreateReplyAnalysisFromInboxEnvelopeBusinessTransaction businessTransaction = new CreateReplyAnalysisFromInboxEnvelopeBusinessTransaction(bt))
		        {
			        businessTransaction.Input = new CreateReplyAnalysisFromInboxEnvelopeBusinessTransactionInput();
			        businessTransaction.Input.InboxEnvelopes = inboxEnvelopeList;
			        businessTransaction.Input.AutomaticallyOpened = replyAnalysis4Communication.AutomaticallyOpened;
			        businessTransaction.Input.IsExternalProposal = replyAnalysis4Communication.IsExternalProposal;
			        businessTransaction.Execute();

			        // Output is read while the inner transaction is still undisposed, and only its
			        // error message is kept for the report.
			        errorMessage = businessTransaction.Output.ErrorMessage;
		        }
	        }	    
		      

			// A null or an empty message both count as success.
			if (string.IsNullOrEmpty(errorMessage))
			{
				reportList.Add(new DeliveryReport()
				{
					AcknowledgeInfo = AcknowledgeTypeEnum.Delivered,
					HasErrors = false,
					RecipientIdentifier = targetRecipients.FirstOrDefault().GlobalIdentifier
				});
			}
			else
			{
				reportList.Add(new DeliveryReport()
				{
					AcknowledgeInfo = AcknowledgeTypeEnum.NonDelivered,
					HasErrors = true,
					ErrorMessage = errorMessage,
					RecipientIdentifier = targetRecipients.FirstOrDefault().GlobalIdentifier
				});

			}


			return reportList;

		}
	}
}

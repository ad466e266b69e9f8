/*
 * Takes queued inbox items that carry an XML-serialized message and forwards each one to one of
 * two remote tendering services, chosen by the item's content class name. ProcessItem resets the
 * shared report list, deserializes the content and reads the community code from the first
 * recipient. It then opens a business transaction that the chosen handler passes into its request.
 * The handler adds a success or error report for that recipient to the instance-level list, which
 * ProcessItem returns.
 */
#region

using AlneDex.BLTemplate.Services.Contracts.Tendering;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Implementation.Documents;
using Fenlalio.CommonLibrary.Services.Implementation.Messages;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Tendering;
using ApplicationInfo = Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo;

#endregion

namespace Fenlalio.Communication.Library.SyveTia
{
	public class ProcedureMessageEventsConsumerAgent : ConsumerAgentBase
	{
		/// <summary>
		/// Reports of the item being processed; ProcessItem starts a new list for each item.
		/// </summary>
		List<ProcessReport> reports = new List<ProcessReport>();

		public BusinessTransaction CreateBusinessTransaction(string companyCode, string userCode, string ppi, string messageIdentifier)
		{
			const string t = "ProcedureMessageEventsConsumerAgent";
			var applicationInfo = new ApplicationInfo { ClientApplicationDateTime = DateTime.UtcNow, ClientApplicationName = ApplicationNamesEnum.INTERNAL_DEFAULT_DOCUMENTS_ALGORITHM_ENGINE };
			var sessionInfo = new SessionInfo { ResponsibleUser = userCode, LoggedCompanyCode = companyCode };
			// Both process codes get the buyer PPI. The document identifier is the message's
			// ObjectReference, as ProcessItem passes it.
			var result = new BusinessTransaction(t, applicationInfo, sessionInfo, new ProcessInfo() {ProcessCode = ppi , ProcessCodeBuyerSide = ppi, DocumentIdentifier = messageIdentifier, DocumentType = "Fenlalio.CommonLibrary.Entities.Messages.Message" }, false);
			return result;
		}


		public override IEnumerable<ProcessReport> ProcessItem(InboxItem item, IEnumerable<CommunicationAddress> targetRecipients)
		{
			// A new list on every call keeps reports from the previous item out of this item's
			// result.
			reports = new List<ProcessReport>();
			// Content not starting with '<' loses only its first character, whatever it is. Any
			// further leading characters still reach the deserializer.
			if (!item.ContentData.StartsWith("<", StringComparison.Ordinal))
			{
				item.ContentData = item.ContentData.Remove(0, 1);
			}
			var messageEntity = BaseEntityDeserializer.DeserializeFromXml<Message>(item.ContentData);
			// First throws on an empty recipient list, and any recipients after the first are
			// ignored.
			var recipient = targetRecipients.First();
			// Single throws unless the recipient has exactly one COMMUNITY_CODE field.
			var communityCode = recipient.Fields.Single(f => f.Name == AddressFieldNameEnum.COMMUNITY_CODE).Value;
			var userCode = item.UserCode;
			using (var bt = CreateBusinessTransaction(communityCode, userCode,messageEntity.BuyerPPI,messageEntity.ObjectReference))
			{
				// A class name matching neither case adds no report, so an empty list is returned.
				switch (item.ContentClassName)
				{
					case "ProcedureMessage.SendPublicMessageToCommunity" :
						SendProcedureMessageToCommunity(messageEntity, recipient, bt);
						break;

					case "ProcedureMessage.GenerateWallEvents":
						GenerateProcedureMessageWallEvents(messageEntity, recipient, bt);
						break;
				}
			}

			return reports;
		}

		private void GenerateProcedureMessageWallEvents(Message msg,
			CommunicationAddress recipient, BusinessTransaction _bt)
		{

			try
			{
				using (var client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
				{
					var request = new RaiseMessageEventsRequestMessage(_bt)
					{
						Message = MessagesServiceAdapter.Transform(msg)
					};
					client.RaiseMessageEvents(request);
				}

			}
			catch (Exception ex)
			{
				// Any exception from creating the client or calling the service becomes an error
				// report instead of propagating. The return skips the success report.
				base.AddErrorsToProcessReportList(reports, recipient, ex);
				return;
			}
			
			base.AddSuccessToProcessReportList(reports, recipient);

		}

		private void SendProcedureMessageToCommunity(Message msg,
			CommunicationAddress recipient, BusinessTransaction _bt)
		{

			try
			{
				using (var client = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient())
				{
					var request = new AddMessageToContractNoticeRequestMessage(_bt)
					{
						ProcedureRequestUniqueIdentifier = msg.ProcedureUniqueIdentifier,
						PublicMessage = MessagesServiceAdapter.Transform(msg),
						Attachments = this.Adapt(msg.Attachments)
					};

					var response = client.AddMessageToContractNotice(request);
					// Only a response with Success set adds a success report. Otherwise control
					// leaves the using block and falls through to the error below.
					if (response.Success)
					{
						base.AddSuccessToProcessReportList(reports, recipient);
						return;
					}
				}
			}
			catch (Exception ex)
			{
				base.AddErrorsToProcessReportList(reports, recipient, ex);
				return;
			}
			// Reached only when the call returned normally but reported Success as false.
			base.AddErrorsToProcessReportList(reports, recipient, "Community returned Success = false");
		}

		private CustomListDataContract<DocumentDataContract> Adapt(EntityList<Document> attachments)
		{
			CustomListDataContract<DocumentDataContract> result = null;
			// Null or empty attachments yield a null list rather than an empty one, so the request
			// carries no attachment list at all.
			if (attachments != null && attachments.Count > 0)
			{
				result = new CustomListDataContract<DocumentDataContract>();
				foreach (var item in attachments)
				{
					result.Items.Add(DocumentsServiceAdapter.Transform(item));
				}
			}
			return result;
		}
	}
}

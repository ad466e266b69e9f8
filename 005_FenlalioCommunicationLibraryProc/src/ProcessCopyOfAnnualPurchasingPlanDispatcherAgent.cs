/*
 * Runs a copy of an annual purchasing plan when an outbox item is dispatched, and turns the
 * outcome into delivery reports. SendItem reads the ids, user code and company code from the
 * item's XML content and runs the copy business transaction as that user and company. A failed run
 * yields an error report instead of an exception. Once the item's retry counter reaches the base
 * class maximum, the item is also recorded as a max-retry failure and a system notification email
 * may be sent.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Xml;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Entities.Marketplace.App;
using AlneDex.Entities.Marketplace.App.BusinessTransactions;
using AlneDex.Services.Community.Contracts.Administration;
using Fenlalio.Communication.Library.DispatcherAgent;

namespace Fenlalio.Communication.Library.ProcessCopyOfAnnualPurchasingPlanDispatcherAgent
{
	public class ProcessCopyOfAnnualPurchasingPlanDispatcherAgent : DispatcherAgentBase
	{
		/// <summary>
		/// Only the first target recipient is used, and the returned list holds exactly one report
		/// for it.
		/// </summary>
		public override System.Collections.Generic.IEnumerable<Fenlalio.Communication.Library.DispatcherAgent.DeliveryReport> SendItem(Fenlalio.CommonLibrary.Entities.Communications.OutboxItem item, System.Collections.Generic.IEnumerable<Fenlalio.CommonLibrary.Entities.Communications.CommunicationAddress> targetRecipients, bool isAsyncCall)
		{
			List<DeliveryReport> reports = new List<DeliveryReport>();
			CommunicationAddress recipient = targetRecipients.FirstOrDefault();

			// An empty recipient list gives an error report, and the content is never parsed.
			if (recipient == null)
			{
				string errorMessage = "No recipient specified.";
				AddErrorsToDeliveryReportList(reports, recipient, errorMessage);
				return reports;
			}

			XmlDocument contentDocument = new XmlDocument();
			// The content must be XML with a DataFields root holding appId, originalAppId,
			// userCode and companyCode; a missing element or non-numeric id throws here, outside
			// the try, so it reaches the caller.
			contentDocument.LoadXml(item.ContentData);
			XmlElement dataFields = contentDocument["DataFields"];

			long appId = long.Parse(dataFields["appId"].InnerXml);
			long originalAppId = long.Parse(dataFields["originalAppId"].InnerXml);
			string userCode = dataFields["userCode"].InnerXml;
			string companyCode = dataFields["companyCode"].InnerXml;

			ApplicationInfo applicationInfo = new ApplicationInfo
			{
				ClientApplicationName = ApplicationNamesEnum.CommunicationDispatcher,
				ClientApplicationDateTime = DateTime.UtcNow
			};
			SessionInfo sessionInfo = new SessionInfo
			{
				ResponsibleUser = userCode,
				LoggedCompanyCode = companyCode
			};

			using (ProcessCopyOfAnnualPurchasingPlanBusinessTransaction transaction = new ProcessCopyOfAnnualPurchasingPlanBusinessTransaction(applicationInfo, sessionInfo, new ProcessInfo()))
			{
				try
				{
					transaction.Input = new ProcessCopyOfAnnualPurchasingPlanBusinessTransactionInput
					{
						AppId = appId,
						OriginalAppId = originalAppId,
						UserCode = userCode,
						CompanyCode = companyCode
					};
					// A Processed acknowledgement is added only when Execute returns without
					// throwing.
					transaction.Execute();
					AddSuccessToDeliveryReportList(reports, recipient, AcknowledgeTypeEnum.Processed);
				}
				catch (Exception ex)
				{
					AddErrorsToDeliveryReportList(reports, recipient, string.Format("Error Processing Copy from App {0} with exception{1}", appId.ToString(), ex.ToString()));
					// Below the maximum, only the error report is returned. At or above it, the
					// item is stored as a max-retry error and the notification is attempted.
					if (item.RetryCounter >= DispatcherAgentBase.MaxNumberOfRetries)
					{
						InsertOutboxErrorMaxRetry(item);
						SendSystemNotification(userCode, companyCode, appId.ToString());
					}
				}
			}

			return reports;
		}
		private void SendSystemNotification(string userCode, string companyCode, string appId)
		{
			// A missing or false setting skips the notification; text that is not a boolean makes
			// Convert.ToBoolean throw.
			if (ConfigurationManager.AppSettings["SystemNotificationEnabled"] == null || !Convert.ToBoolean(ConfigurationManager.AppSettings["SystemNotificationEnabled"]))
			{
				return;
			}

			// The request is made under the system application, company and user from
			// CommonSettings, not the failing item's user.
			RequestMessageInfo requestInfo = new RequestMessageInfo
			{
				ApplicationName = CommonSettings.ApplicationName,
				CompanyCode = CommonSettings.SystemCompanyCode,
				UserCode = CommonSettings.SystemUserCode
			};
			SendSystemNotificationRequestMessage request = new SendSystemNotificationRequestMessage(requestInfo);

			string body = "The maximum number of retries were reached when trying to Publish and Annual Purchasing Plan.<br/><br/>### IMPUT DATA ###<br/><br/>";
			body += string.Format("Creator user: {0}<br/>", userCode);
			body += string.Format("Creator company code: {0}<br/>", companyCode);
			body += string.Format("Annual Purchasing Plan: {0}<br/>", appId);

			request.MessageSubject = "[Alnedex - Warning] - An outboxitem is in failed state!";
			request.MessageBody = body;

			using (AdministrationServiceClient client = new AdministrationServiceClient())
			{
				client.SendSystemNotification(request);
			}
		}
		public ProcessCopyOfAnnualPurchasingPlanDispatcherAgent()
		{
		}
	}
}

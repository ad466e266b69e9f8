/*
 * Archives one file for an inbox item and reports the outcome. The first target recipient's
 * Operation field selects the archive call, and the item's XML DataFields supply its arguments.
 * The call goes to a new archive client, and the method returns a list with a single success or
 * error report for that recipient.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Archive.Client;

namespace Fenlalio.Communication.Library.ArchiveConsumerAgent
{
	public class ArchiveConsumerAgent : ConsumerAgentBase
	{
		/// <summary>
		/// Only the first recipient is used; any others get no report.
		/// </summary>
		public override IEnumerable<ProcessReport> ProcessItem(InboxItem item,
			IEnumerable<CommunicationAddress> targetRecipients)
		{
			var processReports = new List<ProcessReport>();

			var recipient = targetRecipients.FirstOrDefault();
			// When the content does not begin with an XML tag, exactly one leading character is
			// dropped so the text can be parsed as XML. This runs before the recipient checks.
			if (!item.ContentData.StartsWith("<", StringComparison.Ordinal))
			{
				item.ContentData = item.ContentData.Remove(0, 1);
			}
			if (recipient == null)
			{
				var errorMsg = "No recipient specified.";
				AddErrorsToProcessReportList(processReports, recipient, errorMsg);
				return processReports;
			}

			var fields = recipient.Fields;
			var operationField = fields.FirstOrDefault(field => field.Name == AddressFieldNameEnum.Operation);
			if (operationField == null)
			{
				var errorMsg = "Archive operation was not specified.";
				AddErrorsToProcessReportList(processReports, recipient, errorMsg);
				return processReports;
			}

			var contentDataXmlDoc = new XmlDocument();
			// A null resolver stops the document from loading external resources referenced by the
			// XML.
			contentDataXmlDoc.XmlResolver = null;
			contentDataXmlDoc.LoadXml(item.ContentData);
			// fileHashName, fileObjectId, validateWithDB, usercode and companycode are read
			// without null checks, while fileName, HashSha1 and table are optional and become null
			// when absent.
			var fileHashName = contentDataXmlDoc["DataFields"]["fileHashName"].InnerXml;
			var fileObjectIdString = contentDataXmlDoc["DataFields"]["fileObjectId"].InnerXml;
			long fileObjectId=-1;
			// A non-numeric id such as "abc" is logged and replaced with -1, and processing
			// continues.
			if (!long.TryParse(fileObjectIdString, out fileObjectId))
			{
				LogHelper.Instance.Warn(string.Format("Couldn't parse fileObjectIdString. Value was <{0}> for fileHashName <{1}>",fileObjectIdString,fileHashName));
				fileObjectId = -1;
			}
			// Convert.ToBoolean accepts "true" or "false" in any letter case and throws on other
			// text.
			bool validateWithDB = Convert.ToBoolean(contentDataXmlDoc["DataFields"]["validateWithDB"].InnerXml);
			var usercode = contentDataXmlDoc["DataFields"]["usercode"].InnerXml;
			var companycode = contentDataXmlDoc["DataFields"]["companycode"].InnerXml;
			var filename = contentDataXmlDoc["DataFields"]["fileName"] != null ? contentDataXmlDoc["DataFields"]["fileName"].InnerXml : null;
			var hash = contentDataXmlDoc["DataFields"]["HashSha1"] != null ? contentDataXmlDoc["DataFields"]["HashSha1"].InnerXml : null;
			var table = contentDataXmlDoc["DataFields"]["table"] != null ? contentDataXmlDoc["DataFields"]["table"].InnerXml : null;

			var clientArchive = new ClientArchive();

			bool archiveStatus = false;

			// Parsing happens outside the try, so a non-numeric operation value propagates to the
			// caller rather than becoming a report.
			var operationIdCode = int.Parse(operationField.Value);
			try
			{
				// An operation code with no matching case leaves archiveStatus false, so it is
				// reported as a storage error.
				switch (operationIdCode)
				{
					case (int)CommunicationsHelper.ArchiveOperationEnum.StoreFile:
						archiveStatus = clientArchive.StoreFile(fileObjectId, fileHashName, validateWithDB, false);
						break;
					case (int)CommunicationsHelper.ArchiveOperationEnum.StoreTempFile:
						archiveStatus = clientArchive.StoreTempFile(fileHashName, usercode, companycode, validateWithDB);
						break;
					case (int)CommunicationsHelper.ArchiveOperationEnum.StorePublicFile:
						archiveStatus = clientArchive.StorePublicFile(fileHashName, usercode, validateWithDB, false);
						break;
					case (int)CommunicationsHelper.ArchiveOperationEnum.StoreBackup:
						archiveStatus = clientArchive.StoreBackup(filename);
						break;
					case (int)CommunicationsHelper.ArchiveOperationEnum.StoreBackupCreateTimestamp:
						archiveStatus = clientArchive.StoreBackupCreateTimestamp(filename,table,hash);
						break;
				}
				if (archiveStatus)
				{
					AddSuccessToProcessReportList(processReports, recipient);
				}
				else
				{
					AddErrorsToProcessReportList(processReports, recipient, "Error storing file in archive.");
				}
			}
			catch (Exception e)
			{
				// The full exception text, including its stack trace, becomes the error message.
				AddErrorsToProcessReportList(processReports, recipient, e.ToString());
			}

			return processReports;
		}
	}
}

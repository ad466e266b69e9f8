/*
 * Parses file ids from an outbox item's XML and asks the archive client to mark them for removal,
 * returning one delivery report, error or confirmed, for the first recipient.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using AlneDex.Archive.Client;
using Fenlalio.Communication.Library.DispatcherAgent;
using Fenlalio.CommonLibrary.Entities.Communications;

namespace Fenlalio.Communication.Library.UnusedStorageDispatcherAgent
{
  public class UnusedStorageDispatcherAgent : DispatcherAgentBase
  {
    public override IEnumerable<DeliveryReport> SendItem(OutboxItem item, IEnumerable<CommunicationAddress> targetRecipients, bool isAsyncCall)
    {
      var deliveryReportList = new List<DeliveryReport>();
      var fileIds = new List<string>();

      var target = targetRecipients.FirstOrDefault();

      // Drops exactly one leading character when the content does not start with "<".
      if (!item.ContentData.StartsWith("<", StringComparison.Ordinal))
        item.ContentData = item.ContentData.Remove(0, 1);

      var xml = new XmlDocument();
      // A null resolver stops external resources such as DTDs from being fetched.
      xml.XmlResolver = null;
      xml.LoadXml(item.ContentData);

      var fileIdsNode = xml["UnusedStorage"]["FileIds"];

      foreach (XmlNode fileIdNode in fileIdsNode.ChildNodes)
      {
        fileIds.AddIfNew(fileIdNode.InnerText);
      }

      string errorMsg = null;

      // With no ids, the archive is never called and the item is still confirmed.
      if (fileIds.Count > 0)
      {
        var archive = new ClientArchive();

        var isSuccess = archive.MarkFilesForRemoval(fileIds, ref errorMsg, false);

        if (!isSuccess)
        {
          // Returning here skips the confirmation below.
          AddErrorsToDeliveryReportList(deliveryReportList, target, errorMsg);

          return deliveryReportList;
        }
      }

      AddSuccessToDeliveryReportList(deliveryReportList, target, AcknowledgeTypeEnum.Confirmed);

      return deliveryReportList;
    }
  }
}

/*
 * Serializable collection node of file-receiver model value nodes; all of its behavior comes from
 * its generated base.
 */
using System;
using Fenlalio.Receiver.Mvc.Documents.Models.Generated;
namespace Fenlalio.Receiver.Mvc.Documents.Models
{
	[Serializable]
	public class FileReceiverModelValueNodeCollectionValueNode : FileReceiverModelValueNodeCollectionValueNodeGenerated
	{
	}
}

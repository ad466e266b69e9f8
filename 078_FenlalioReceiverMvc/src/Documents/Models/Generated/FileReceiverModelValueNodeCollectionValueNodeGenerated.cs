/*
 * Generated abstract base binding the value-node collection to FileReceiverModelValueNode items
 * that hold FileReceiverModel values; it adds no members.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.Receiver.Mvc.Documents.Models;
namespace Fenlalio.Receiver.Mvc.Documents.Models.Generated
{
	[Serializable]
	public abstract class FileReceiverModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<FileReceiverModelValueNode, FileReceiverModel>
	{
	}
}

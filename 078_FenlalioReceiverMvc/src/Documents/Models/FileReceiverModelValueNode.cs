/*
 * Value node holding one file-receiver model; both constructors pass straight through to the
 * generated base.
 */
using System;
using Fenlalio.Receiver.Mvc.Documents.Models.Generated;
namespace Fenlalio.Receiver.Mvc.Documents.Models
{
	[Serializable]
	public class FileReceiverModelValueNode : FileReceiverModelValueNodeGenerated
	{
		public FileReceiverModelValueNode()
		{
		}
		public FileReceiverModelValueNode(FileReceiverModel value) : base(value)
		{
		}
	}
}

/*
 * Generated abstract value-node base for a single FileReceiverModel; the second constructor passes
 * its model straight to the base constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.Receiver.Mvc.Documents.Models;
namespace Fenlalio.Receiver.Mvc.Documents.Models.Generated
{
	[Serializable]
	public abstract class FileReceiverModelValueNodeGenerated : MVCEntityModelValueNodeBase<FileReceiverModel>
	{
		public FileReceiverModelValueNodeGenerated()
		{
		}
		public FileReceiverModelValueNodeGenerated(FileReceiverModel value) : base(value)
		{
		}
	}
}

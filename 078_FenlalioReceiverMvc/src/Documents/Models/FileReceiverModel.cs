/*
 * Serializable file-receiver model that takes all its fields and behavior from its generated base.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.Receiver.Mvc.Documents.Models.Generated;
namespace Fenlalio.Receiver.Mvc.Documents.Models
{
	[Serializable]
	public class FileReceiverModel : FileReceiverModelGenerated
	{
	}
}

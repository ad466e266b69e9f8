/*
 * Serializable collection of file-receiver models; all of its behavior comes from the generated
 * base class.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.Receiver.Mvc.Documents.Models.Generated;
namespace Fenlalio.Receiver.Mvc.Documents.Models
{
	[Serializable]
	public class FileReceiverModelCollection : FileReceiverModelCollectionGenerated
	{
	}
}

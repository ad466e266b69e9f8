/*
 * Serializable file-receiver model validator; the generated base it extends accepts every model.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.Receiver.Mvc.Documents.Models.Generated;
namespace Fenlalio.Receiver.Mvc.Documents.Models
{
	[Serializable]
	public class FileReceiverModelValidator : FileReceiverModelValidatorGenerated
	{
	}
}

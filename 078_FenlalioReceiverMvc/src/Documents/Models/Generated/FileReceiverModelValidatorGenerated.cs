/*
 * Generated validator base for file-receiver models; OnValidate checks no field of the node and
 * always reports it as valid.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
namespace Fenlalio.Receiver.Mvc.Documents.Models.Generated
{
	[Serializable]
	public abstract class FileReceiverModelValidatorGenerated : NodeValidator<FileReceiverModel>
	{
		protected override bool OnValidate(FileReceiverModel node)
		{
			bool result = true;
			return result;
		}
	}
}

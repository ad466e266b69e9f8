/*
 * Generated validator base for DocumentDisplayModel whose OnValidate override runs no checks: the
 * result starts true and is returned unchanged, so every node passes.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;


namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
	[Serializable]
	public abstract class DocumentDisplayModelValidatorGenerated : NodeValidator<DocumentDisplayModel>
	{
		protected override bool OnValidate(DocumentDisplayModel node)
		{
			bool validationResult = true;
			
			return validationResult;
		}
	}
}

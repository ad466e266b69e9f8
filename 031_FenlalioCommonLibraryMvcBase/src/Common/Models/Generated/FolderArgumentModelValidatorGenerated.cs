/*
 * Validation base for FolderArgumentModel whose OnValidate checks no fields and reports success.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated 
{ 
	[Serializable]
	public abstract class FolderArgumentModelValidatorGenerated : NodeValidator<FolderArgumentModel>
	{
		/// <summary>
		/// Returns true for any node, including null, because node is never read.
		/// </summary>
		protected override bool OnValidate(FolderArgumentModel node)
		{
			bool success = true;

			return success;
		}
	}
}

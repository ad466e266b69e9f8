/*
 * Validation base for FolderEditModel whose OnValidate inspects nothing and always succeeds.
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
	public abstract class FolderEditModelValidatorGenerated : NodeValidator<FolderEditModel>
	{
		/// <summary>
		/// Every node passes, so any real rule has to come from a subclass override.
		/// </summary>
		protected override bool OnValidate(FolderEditModel node)
		{
			bool success = true;

			return success;
		}
	}
}

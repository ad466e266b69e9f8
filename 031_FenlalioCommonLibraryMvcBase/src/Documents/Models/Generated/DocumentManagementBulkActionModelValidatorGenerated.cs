using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    /// <summary>
    /// The model that wraps the datasources and various search toggles for the document management screen.
    /// </summary>
    [Serializable]
	public abstract class DocumentManagementBulkActionModelValidatorGenerated : NodeValidator<DocumentManagementBulkActionModel>
	{
		/// <summary>
		/// No rules are defined, so this model always validates.
		/// </summary>
		protected override bool OnValidate(DocumentManagementBulkActionModel node)
		{
		    bool validNode = true;
		    return validNode;

		}
	}
}

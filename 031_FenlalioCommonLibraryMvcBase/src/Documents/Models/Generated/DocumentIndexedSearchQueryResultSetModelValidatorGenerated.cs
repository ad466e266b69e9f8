/*
 * Generated validator base for the row model. Its OnValidate override performs no checks and
 * returns true for every node passed in, including null.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    [Serializable]
	public abstract class DocumentIndexedSearchQueryResultSetModelValidatorGenerated : NodeValidator<DocumentIndexedSearchQueryResultSetModel>
	{
		protected override bool OnValidate(DocumentIndexedSearchQueryResultSetModel node)
		{
		    bool validNode = true;
		    return validNode;

		}
	}
}

/*
 * Validator base for search result rows with no rules of its own; the concrete validator that the
 * row model attaches inherits it unchanged.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Archive.Client;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated {
	[Serializable]
	public abstract class DocumentSearchByExtQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<DocumentSearchByExtQueryResultSetModel> {
		protected override Boolean OnValidate(DocumentSearchByExtQueryResultSetModel node) {
			// Starts true and is never changed, so every row passes.
			Boolean valid = true;
			return valid;
		}
	}
}

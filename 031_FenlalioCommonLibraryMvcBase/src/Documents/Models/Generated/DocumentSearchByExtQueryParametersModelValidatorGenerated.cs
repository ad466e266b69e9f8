/*
 * Validator base for search parameter models with no rules of its own; the concrete validator that
 * the model's constructor attaches inherits this behaviour unchanged.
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
	public abstract class DocumentSearchByExtQueryParametersModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<DocumentSearchByExtQueryParametersModel> {
		protected override Boolean OnValidate(DocumentSearchByExtQueryParametersModel node) {
			// The flag starts true and is returned untouched, so no search parameter model ever
			// fails here.
			Boolean valid = true;
			return valid;
		}
	}
}

/*
 * Concrete validator set by the generated single-document model constructor; it adds no rules, so
 * validation always succeeds.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
	[Serializable]
	public class AddSingleDocumentModelValidator : AddSingleDocumentModelValidatorGenerated
	{
	}
}

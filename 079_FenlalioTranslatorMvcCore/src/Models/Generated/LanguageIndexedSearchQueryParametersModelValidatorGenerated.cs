/*
 * Abstract base of LanguageIndexedSearchQueryParametersModelValidator, which the search parameter
 * model installs in its constructor. OnValidate holds the rule for that model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common;

using Fenlalio.Translator.Mvc;
using Fenlalio.Translator.Mvc.Core;
using Fenlalio.Translator.Mvc.Core.Models;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
	[Serializable]
	public abstract class LanguageIndexedSearchQueryParametersModelValidatorGenerated : NodeValidator<LanguageIndexedSearchQueryParametersModel>
	{
		#region Constructor
		
		#endregion Constructor

		#region Methods
		protected override bool OnValidate(LanguageIndexedSearchQueryParametersModel node)
		{
			// Reads none of the node's children, so no value range or index order is checked here,
			// and the node is reported valid.
			var isValid = true;
			return isValid;
		}
		#endregion
	}
}

/*
 * Concrete validator created by the search parameter model constructor. It inherits OnValidate
 * unchanged, so every parameter model it checks is reported valid.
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
using Fenlalio.Translator.Mvc.Core.Models.Generated;

namespace Fenlalio.Translator.Mvc.Core.Models
{
	[Serializable]
	public class LanguageIndexedSearchQueryParametersModelValidator : LanguageIndexedSearchQueryParametersModelValidatorGenerated
	{
		#region Constructor
		
		public LanguageIndexedSearchQueryParametersModelValidator()
		{ }
		#endregion Constructor

	}
}

/*
 * Abstract base of LanguageEditModelValidator, the validator the edit model installs in its
 * constructor. OnValidate holds the rule applied to a LanguageEditModel node.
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
	public abstract class LanguageEditModelValidatorGenerated : NodeValidator<LanguageEditModel>
	{
		#region Constructor
		
		#endregion Constructor

		#region Methods
		protected override bool OnValidate(LanguageEditModel node)
		{
			// Reads nothing from the node and reports it valid whatever it holds.
			var isValid = true;
			return isValid;
		}
		#endregion
	}
}

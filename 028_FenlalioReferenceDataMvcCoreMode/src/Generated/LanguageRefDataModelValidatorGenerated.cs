/*
 * Generated validator base for language models; OnValidate sets ok to true and returns it
 * unchanged, so every model passes this validation step.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Services.Contracts;

namespace Fenlalio.ReferenceData.Mvc.Core.Models.Generated
{
	[Serializable]
	public abstract class LanguageRefDataModelValidatorGenerated : NodeValidator<LanguageRefDataModel>
	{
		protected override bool OnValidate(LanguageRefDataModel node)
		{
			var ok = true;
			return ok;
		}
	}
}

using System;

namespace Fenlalio.Translator.Mvc.Core.Models
{
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.Translator.Mvc.Core.Models.Generated;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.Translator.Services.Contracts.Core;

	/// <summary>
	/// Validator for <see cref="Fenlalio.Translator.Mvc.Core.Models.GetSentenceListByFallbackSentenceIdQueryParametersModel"/>.
	/// </summary>
	[Serializable]
	public class GetSentenceListByFallbackSentenceIdQueryParametersModelValidator : GetSentenceListByFallbackSentenceIdQueryParametersModelValidatorGenerated
	{
	}
}

/*
* GENERATED CODE - DO NOT MODIFY
*/

using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{		
	/// <summary>
	/// The validator for the model <see cref="QuestionnaireDocumentsItemModel"/>
	/// </summary>
	[Serializable]
	public abstract class QuestionnaireDocumentsItemModelValidatorGenerated : NodeValidator<QuestionnaireDocumentsItemModel>
	{
		/// <summary>
		/// No generated rules: every questionnaire document item validates as true.
		/// </summary>
		protected override bool OnValidate(QuestionnaireDocumentsItemModel node)
		{
			bool valid = true;
			return valid;
		}
	}
}

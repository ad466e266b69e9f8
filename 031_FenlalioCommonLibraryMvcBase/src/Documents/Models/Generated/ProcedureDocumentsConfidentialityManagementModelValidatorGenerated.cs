/*
* GENERATED CODE - DO NOT MODIFY
*/

using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
	/// <summary>
	/// Validator base for ProcedureDocumentsConfidentialityManagementModel; the derived
	/// ProcedureDocumentsConfidentialityManagementModelValidator adds only a constructor.
	/// </summary>
	[Serializable]
	public abstract class ProcedureDocumentsConfidentialityManagementModelValidatorGenerated : NodeValidator<ProcedureDocumentsConfidentialityManagementModel>
	{
		/// <summary>
		/// No field of the model is checked: valid starts true and nothing sets it false, so this
		/// check always returns true.
		/// </summary>
		protected override bool OnValidate(ProcedureDocumentsConfidentialityManagementModel node)
		{
			bool valid = true;
			return valid;
		}
	}
}

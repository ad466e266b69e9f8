/*
 * Validation hook for the retrieve-file model; OnValidate performs no checks and reports every
 * model as valid.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace Fenlalio.CommonLibrary.MvcBase.Archive.Models.Generated
{
	/// <summary>
	///  The validator class for RetrieveFileModel. 
	/// </summary>
	[Serializable]	
	public abstract class RetrieveFileModelValidatorGenerated: NodeValidator<RetrieveFileModel>
	{
		protected override bool OnValidate(RetrieveFileModel node)
		{
			bool isValid = true;
			
			return isValid;
		}

	}
}

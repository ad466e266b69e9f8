/*
* Developer note: your changs in this file will not be overwritten
*/

using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{		
	/// <summary>
	/// The validator for the model <see cref="ProcedureDocumentsConfidentialityManagementModel"/>
	/// </summary>
	[Serializable]
	public  class ProcedureDocumentsConfidentialityManagementModelValidator : ProcedureDocumentsConfidentialityManagementModelValidatorGenerated
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public ProcedureDocumentsConfidentialityManagementModelValidator()
			: base()
		{
		}
	    
	}
}

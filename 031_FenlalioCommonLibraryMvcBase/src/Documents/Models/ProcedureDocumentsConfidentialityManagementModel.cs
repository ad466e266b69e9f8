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
	/// A model for the procedure's document confidentiality management.
	/// </summary>
	[Serializable]
	public  class ProcedureDocumentsConfidentialityManagementModel : ProcedureDocumentsConfidentialityManagementModelGenerated
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public ProcedureDocumentsConfidentialityManagementModel( ProcedureDocumentsConfidentialityManagementInitActionEnum? initAction, ProcedureDocumentsConfidentialityManagementPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
		{

		}
	}
}

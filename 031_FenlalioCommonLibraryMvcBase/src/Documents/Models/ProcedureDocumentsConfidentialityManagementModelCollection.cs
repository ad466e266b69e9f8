/*
* Developer note: your changs in this file will not be overwritten
*/

using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{	
	/// <summary>
	/// A value node for the model <see cref="ProcedureDocumentsConfidentialityManagementModel"/>
	/// </summary>
	[Serializable]
	public  class ProcedureDocumentsConfidentialityManagementModelCollection : ProcedureDocumentsConfidentialityManagementModelCollectionGenerated
	{
		/// <summary>
		/// Creates a new instance.
		/// </summary>
		public ProcedureDocumentsConfidentialityManagementModelCollection()
			: base()
		{
		}
	}
}

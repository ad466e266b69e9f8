/*
* Developer note: your changs in this file will not be overwritten
*/

using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{	
	/// <summary>
	/// A value node collection for the model <see cref="ProcedureDocumentsConfidentialityManagementModel"/>
	/// </summary>
	[Serializable]
	public  class ProcedureDocumentsConfidentialityManagementModelValueNodeCollectionValueNode : ProcedureDocumentsConfidentialityManagementModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// Creates a new instance.
		/// </summary>
		public ProcedureDocumentsConfidentialityManagementModelValueNodeCollectionValueNode()
			: base()
		{
		}
	}
}

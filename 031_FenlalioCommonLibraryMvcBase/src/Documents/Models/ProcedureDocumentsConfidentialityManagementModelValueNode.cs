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
	public  class ProcedureDocumentsConfidentialityManagementModelValueNode : ProcedureDocumentsConfidentialityManagementModelValueNodeGenerated
	{
		/// <summary>
		/// Creates a new instance.
		/// </summary>
		public ProcedureDocumentsConfidentialityManagementModelValueNode()
			: base()
		{
		}
		
		/// <summary>
		/// Creates a new instance.
		/// </summary>
		/// <param name="value">Initial value.</param>
		public ProcedureDocumentsConfidentialityManagementModelValueNode( ProcedureDocumentsConfidentialityManagementModel value)
			: base(value)
		{
		}
	}
}

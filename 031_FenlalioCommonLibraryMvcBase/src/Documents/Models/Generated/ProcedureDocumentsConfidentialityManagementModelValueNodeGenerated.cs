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
	/// Value node wrapping one ProcedureDocumentsConfidentialityManagementModel, built on
	/// MVCModelValueNodeBase rather than the entity value-node base.
	/// </summary>
	[Serializable]
	public abstract class ProcedureDocumentsConfidentialityManagementModelValueNodeGenerated : MVCModelValueNodeBase<ProcedureDocumentsConfidentialityManagementModel>
	{	
		/// <summary>
		/// Creates the node without passing a model to the base.
		/// </summary>
		public ProcedureDocumentsConfidentialityManagementModelValueNodeGenerated()
		{
		}
		
		/// <summary>
		/// Hands the given model to the base as the node's initial value.
		/// </summary>
		public ProcedureDocumentsConfidentialityManagementModelValueNodeGenerated(ProcedureDocumentsConfidentialityManagementModel value)
			: base(value)
		{
		}
	}
}

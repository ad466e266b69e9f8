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
	/// Abstract tree node over ProcedureDocumentsConfidentialityManagementModel items; it adds no
	/// members, and ProcedureDocumentsConfidentialityManagementModelCollection extends it with only
	/// a constructor.
	/// </summary>
	[Serializable]
	public abstract class ProcedureDocumentsConfidentialityManagementModelCollectionGenerated : NodeBase<ProcedureDocumentsConfidentialityManagementModel>
	{
	}
}

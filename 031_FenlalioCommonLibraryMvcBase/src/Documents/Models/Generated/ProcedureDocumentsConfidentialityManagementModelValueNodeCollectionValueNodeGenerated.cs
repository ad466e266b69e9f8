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
	/// Collection of ProcedureDocumentsConfidentialityManagementModelValueNode items built on
	/// MVCModelValueNodeCollectionBase, not on the entity collection base used for questionnaire
	/// items; it adds no members.
	/// </summary>
	[Serializable]
	public abstract class ProcedureDocumentsConfidentialityManagementModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ProcedureDocumentsConfidentialityManagementModelValueNode, ProcedureDocumentsConfidentialityManagementModel>
	{
	}
}

/*
 * Declares an abstract, serializable collection value node that holds WhereClauseModelValueNode
 * items wrapping WhereClauseModel values, with all behavior inherited from its generic base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated
{
	#region WhereClauseModelValueNodeCollectionValueNodeGenerated

	[Serializable]
	public abstract class WhereClauseModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<WhereClauseModelValueNode, WhereClauseModel>
	{
	}

	#endregion
}

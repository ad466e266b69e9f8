/*
 * Declares an abstract, serializable base for collections of WhereClauseModel nodes; every
 * behavior it has comes from NodeBase<WhereClauseModel>, since it adds no members.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated
{
    #region WhereClauseModelCollectionGenerated

    [Serializable]
	public abstract class WhereClauseModelCollectionGenerated : NodeBase<WhereClauseModel>
	{
	}

	#endregion
}

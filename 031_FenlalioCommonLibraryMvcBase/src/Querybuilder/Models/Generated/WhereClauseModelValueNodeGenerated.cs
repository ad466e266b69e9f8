/*
 * Declares an abstract, serializable value node that wraps a single WhereClauseModel, offering an
 * empty constructor and one taking the model to hold.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated
{
	#region WhereClauseModelValueNodeGenerated

	[Serializable]
	public abstract class WhereClauseModelValueNodeGenerated : MVCEntityModelValueNodeBase<WhereClauseModel>
	{
		#region Constructors

		public WhereClauseModelValueNodeGenerated() : base() { }
		/// <summary>
		/// The given model is handed straight to the base constructor, which is how Clone-style
		/// callers wrap an existing model in a node.
		/// </summary>
		public WhereClauseModelValueNodeGenerated(WhereClauseModel value) : base(value) { }

		#endregion
	}

	#endregion
}

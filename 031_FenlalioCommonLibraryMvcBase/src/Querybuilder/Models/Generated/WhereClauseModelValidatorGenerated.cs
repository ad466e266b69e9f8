/*
 * Declares the generated validator base for WhereClauseModel, whose OnValidate accepts every node
 * it is given.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated
{
	#region WhereClauseModelValidatorGenerated

	[Serializable]
	public abstract class WhereClauseModelValidatorGenerated : NodeValidator<WhereClauseModel>
	{
		protected override bool OnValidate(WhereClauseModel node)
		{
			// isValid starts true and nothing changes it, so this override always reports the node
			// as valid.
			bool isValid = true;
			return isValid;
		}
	}

	#endregion
}

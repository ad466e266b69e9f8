/*
 * Concrete, serializable types for the errors-import view profile, each built on its counterpart
 * in the Generated namespace: the model, its validator, a value node that wraps one model, a node
 * collection and a value-node collection. Apart from constructors none of them adds members, so
 * child nodes, defaults, dirty tracking and validation all come from the generated bases.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	#region Model

	[Serializable]
	public class ErrorsImportViewAppProfileModel : ErrorsImportViewAppProfileModelGenerated
	{
		#region Constructors

        /// <summary>
        /// Either argument may be null; the base stores both as given, and its getters then fall
        /// back to Index and Default.
        /// </summary>
        public ErrorsImportViewAppProfileModel(
            ErrorsImportViewAppProfileInitActionEnum? initAction,
            ErrorsImportViewAppProfilePerspectiveEnum? initPerspective)
            : base(initAction, initPerspective) 
		{
		}

		#endregion
	}

	#endregion

	#region Model Validator

	[Serializable]
	public class ErrorsImportViewAppProfileModelValidator : ErrorsImportViewAppProfileModelValidatorGenerated
	{
	}

	#endregion

	#region ValueNode

	[Serializable]
	public class ErrorsImportViewAppProfileModelValueNode : ErrorsImportViewAppProfileModelValueNodeGenerated
	{
			public ErrorsImportViewAppProfileModelValueNode() : base() { }
			public ErrorsImportViewAppProfileModelValueNode(ErrorsImportViewAppProfileModel value) : base(value) { }
	}

	[Serializable]
	public class ErrorsImportViewAppProfileModelCollection : ErrorsImportViewAppProfileModelCollectionGenerated
	{
	}

	#endregion

	#region ValueNodeCollection

	[Serializable]
	public class ErrorsImportViewAppProfileModelValueNodeCollectionValueNode : ErrorsImportViewAppProfileModelValueNodeCollectionValueNodeGenerated
	{
	}

	#endregion

}

/*
 * Generated validator base for the access error page model, built on NodeValidator.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{

	// Model definition class NodeValidator;
	[Serializable]
	public abstract class AccessErrorPageModelValidatorGenerated : NodeValidator<AccessErrorPageModel>
	{

		

		/// <summary>
		/// Method must be overriden to validate the parent Node;
		/// </summary>
		/// <remarks>
		/// Remenber to set Message and/or State property in the parent node according to the ValidationStateEnum value supplied;
		/// </remarks>
		protected override bool OnValidate(AccessErrorPageModel node)
		{
			// Accepts every node: it returns true without setting any message or state.
			bool result = true;
			return result;
		}
	}
}

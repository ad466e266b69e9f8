/*
 * An abstract parent for a value node wrapping one
 * ApplicationProfileSearchByDescriptionQueryParametersModel. It is built on MVCModelValueNodeBase,
 * not the entity base that the owner node uses.
 */
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
    using System;
    using System.ComponentModel.DataAnnotations;

    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

	[Serializable]
	public abstract class ApplicationProfileSearchByDescriptionQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<ApplicationProfileSearchByDescriptionQueryParametersModel>
	{
		#region Constructors

		public ApplicationProfileSearchByDescriptionQueryParametersModelValueNodeGenerated()
			: base()
		{
		}

		/// <summary>
		/// Hands the model to the base constructor unchanged. The other constructor makes an empty
		/// node.
		/// </summary>
		public ApplicationProfileSearchByDescriptionQueryParametersModelValueNodeGenerated(ApplicationProfileSearchByDescriptionQueryParametersModel value)
			: base(value)
		{
		}
		#endregion
	}
}

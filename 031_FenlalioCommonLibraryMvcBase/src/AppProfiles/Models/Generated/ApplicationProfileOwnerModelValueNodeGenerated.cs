/*
 * An abstract parent of the owner model value node. It supplies two constructors, one empty and
 * one taking a model, and both pass straight through to MVCEntityModelValueNodeBase.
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
	public abstract class ApplicationProfileOwnerModelValueNodeGenerated : MVCEntityModelValueNodeBase<ApplicationProfileOwnerModel>
	{
		#region Constructors

		public ApplicationProfileOwnerModelValueNodeGenerated()
			: base()
		{
		}

		/// <summary>
		/// The model goes to the base unchanged, with no copy or check made here.
		/// </summary>
		public ApplicationProfileOwnerModelValueNodeGenerated(ApplicationProfileOwnerModel value)
			: base(value)
		{
		}
		#endregion
	}
}

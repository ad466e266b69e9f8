/*
 * Lets one ApplicationProfileOwnerModel sit as a single value node inside another tree. It adds
 * nothing to the behavior of its base chain, which reaches down to MVCEntityModelValueNodeBase.
 */
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;

    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;

    using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

	[Serializable]
	public class ApplicationProfileOwnerModelValueNode : ApplicationProfileOwnerModelValueNodeGenerated
	{
		#region Constructors
		public ApplicationProfileOwnerModelValueNode()
			: base()
		{
		}

		/// <summary>
		/// Passes the model to the base constructor unchanged, with no check or copy here.
		/// </summary>
		public ApplicationProfileOwnerModelValueNode(ApplicationProfileOwnerModel value)
			: base(value)
		{
		}
		#endregion
	}
}

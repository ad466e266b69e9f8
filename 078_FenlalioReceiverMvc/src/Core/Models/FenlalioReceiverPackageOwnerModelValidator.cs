/*
 * Concrete owner validator, created by the owner model's constructor. Its generated base's
 * OnValidate returns true for any owner model.
 */
namespace Fenlalio.Receiver.Mvc.Core.Models
{
  using System;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  using Fenlalio.Receiver.Mvc.Core.Models.Generated;
  using Fenlalio.Receiver.Services.Contracts;

	[Serializable]
	public class FenlalioReceiverPackageOwnerModelValidator : FenlalioReceiverPackageOwnerModelValidatorGenerated
	{
		#region Constructor

		public FenlalioReceiverPackageOwnerModelValidator()
		{
		}

		#endregion
	}
}

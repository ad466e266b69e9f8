/*
 * Abstract sender validator. OnValidate returns true without reading any field, so every sender
 * model passes this hook, a null argument included.
 */
namespace Fenlalio.Receiver.Mvc.Core.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;

	[Serializable]
	public abstract class FenlalioReceiverPackageSenderModelValidatorGenerated : NodeValidator<Fenlalio.Receiver.Mvc.Core.Models.FenlalioReceiverPackageSenderModel>
	{
		#region Protected Methods

		protected override bool OnValidate(Fenlalio.Receiver.Mvc.Core.Models.FenlalioReceiverPackageSenderModel node)
		{
			bool toReturn = true;
			return toReturn;
		}

		#endregion
	}
}

/*
 * Abstract, serializable validator base for destination models whose OnValidate override performs
 * no checks.
 */
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using System.Web;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
	[Serializable]
	public abstract class FenlalioPackageDestinationModelValidatorGenerated : NodeValidator<FenlalioPackageDestinationModel>
	{
		/// <summary>
		/// The result starts true and nothing lowers it, so any destination model passes, empty
		/// fields included. The node argument is never dereferenced here.
		/// </summary>
		protected override bool OnValidate(FenlalioPackageDestinationModel node)
		{
			bool validationResult = true;

			return validationResult;
		}
	}
}

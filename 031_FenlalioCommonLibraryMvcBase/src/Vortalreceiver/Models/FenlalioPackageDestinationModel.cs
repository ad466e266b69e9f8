/*
 * Concrete, serializable destination model with no members of its own. Constructing it runs the
 * generated base constructor, which builds the seven field nodes and assigns the validator.
 */
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
	[Serializable]
	public class FenlalioPackageDestinationModel : FenlalioPackageDestinationModelGenerated
	{
		#region Constructors
		public FenlalioPackageDestinationModel() : base()
		{

		}
		#endregion
	}
}

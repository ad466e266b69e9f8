/*
 * Concrete value node typed to the lot model. The parameterless constructor leaves the value to
 * the base's default, and the other hands the given model to the base unchanged, null included.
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
	public class FenlalioPackageLotModelValueNode : FenlalioPackageLotModelValueNodeGenerated
	{
		#region Constructors
		public FenlalioPackageLotModelValueNode() : base()
		{

		}

		public FenlalioPackageLotModelValueNode(FenlalioPackageLotModel value) : base(value)
		{

		}
		#endregion
	}
}

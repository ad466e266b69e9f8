/*
 * Abstract, serializable value node base for destination models, closing
 * MVCEntityModelValueNodeBase over FenlalioPackageDestinationModel.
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
	public abstract class FenlalioPackageDestinationModelValueNodeGenerated : MVCEntityModelValueNodeBase<FenlalioPackageDestinationModel>
	{
		public FenlalioPackageDestinationModelValueNodeGenerated() : base()
		{

		}

		/// <summary>
		/// Forwards the model to the base constructor without checking it. The parameterless form
		/// leaves the value to whatever default the base sets.
		/// </summary>
		public FenlalioPackageDestinationModelValueNodeGenerated(FenlalioPackageDestinationModel value)
			: base(value)
		{

		}
	}
}

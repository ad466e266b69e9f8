/*
 * Abstract, serializable base for the lot model collection, with an empty body. All of its
 * behaviour comes from NodeBase closed over the concrete FenlalioPackageLotModel type.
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
	public abstract class FenlalioPackageLotModelCollectionGenerated : NodeBase<FenlalioPackageLotModel>
	{

	}
}

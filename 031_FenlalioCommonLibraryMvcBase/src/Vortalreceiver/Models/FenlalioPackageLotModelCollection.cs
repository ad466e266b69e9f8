/*
 * Concrete, serializable collection type for lot models. It adds nothing to its generated base,
 * which only closes NodeBase over the concrete lot model type.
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
	public class FenlalioPackageLotModelCollection : FenlalioPackageLotModelCollectionGenerated
	{
		#region Constructors
		public FenlalioPackageLotModelCollection() : base()
		{

		}
		#endregion
	}
}

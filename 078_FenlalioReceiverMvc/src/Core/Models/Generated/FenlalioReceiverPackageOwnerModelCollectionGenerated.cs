/*
 * Abstract base for the owner collection: a NodeBase typed to owner models. Its constructor is
 * protected, so instances come only through a subclass.
 */
namespace Fenlalio.Receiver.Mvc.Core.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	[Serializable]
	public abstract class FenlalioReceiverPackageOwnerModelCollectionGenerated :
		NodeBase<FenlalioReceiverPackageOwnerModel>
	{
		#region Constructor
		protected FenlalioReceiverPackageOwnerModelCollectionGenerated()
			: base()
		{
		}
		#endregion
	}
}

/*
 * Abstract base for the sender collection: a NodeBase typed to sender models. Its constructor is
 * protected, so instances come only through a subclass.
 */
namespace Fenlalio.Receiver.Mvc.Core.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	[Serializable]
	public abstract class FenlalioReceiverPackageSenderModelCollectionGenerated :
		NodeBase<FenlalioReceiverPackageSenderModel>
	{
		#region Constructor
		protected FenlalioReceiverPackageSenderModelCollectionGenerated()
			: base()
		{
		}
		#endregion
	}
}

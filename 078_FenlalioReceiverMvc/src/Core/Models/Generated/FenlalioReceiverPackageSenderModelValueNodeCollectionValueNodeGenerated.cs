/*
 * Abstract collection value node that pairs sender value nodes with sender models on
 * MVCEntityModelValueNodeCollectionBase. Its constructor is protected, so instances come only
 * through a subclass.
 */
namespace Fenlalio.Receiver.Mvc.Core.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	[Serializable]
	public abstract class FenlalioReceiverPackageSenderModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<FenlalioReceiverPackageSenderModelValueNode, FenlalioReceiverPackageSenderModel>
	{
		#region Constructor

		protected FenlalioReceiverPackageSenderModelValueNodeCollectionValueNodeGenerated()
			: base()
		{
		}

		#endregion
	}
}

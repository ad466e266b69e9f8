/*
 * Declares two empty abstract serializable bases for LovMasterModel collections: a NodeBase tree
 * of models, and a collection value node that pairs LovMasterModelValueNode with LovMasterModel.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated {
	[Serializable]
	public abstract class LovMasterModelCollectionGenerated
		: NodeBase<LovMasterModel> {

	}

	[Serializable]
	public abstract class LovMasterModelValueNodeCollectionValueNodeGenerated
		: Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<LovMasterModelValueNode, LovMasterModel> {

	}

}

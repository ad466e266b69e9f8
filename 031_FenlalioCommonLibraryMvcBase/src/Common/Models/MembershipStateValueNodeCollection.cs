/*
 * Collection of MembershipStateValueNode items whose primitive values are nullable
 * MembershipStateDataContract; all behaviour is inherited from PrimitiveValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace Fenlalio.CommonLibrary.MvcBase.Common.Models {
	[Serializable]
	public class MembershipStateValueNodeCollection
		: PrimitiveValueNodeCollectionBase<MembershipStateValueNode, MembershipStateDataContract?> {

		public MembershipStateValueNodeCollection()
			: base() { }
	}
}

#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
	[global::System.Serializable]
	public abstract partial class OwnerModelValueNodeCollectionValueNodeGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<OwnerModelValueNode, OwnerModel>
	{
	}
}

#pragma warning restore 1591

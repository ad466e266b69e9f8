#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
	[global::System.Serializable]
	public abstract partial class PageIdentificationModelValueNodeCollectionValueNodeGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<PageIdentificationModelValueNode, PageIdentificationModel>
	{
	}
}

#pragma warning restore 1591

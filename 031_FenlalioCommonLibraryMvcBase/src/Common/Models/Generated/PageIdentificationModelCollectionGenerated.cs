#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
	
	[global::System.Serializable]
	public abstract partial class PageIdentificationModelCollectionGenerated : global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PageIdentificationModel>
	{
	}
}

#pragma warning restore 1591

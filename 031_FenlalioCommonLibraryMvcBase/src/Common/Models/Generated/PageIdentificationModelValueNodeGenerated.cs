/*
 * Abstract base for a value node holding a PageIdentificationModel; the parameterless and the
 * model-taking constructors both forward unchanged to the base class.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
	[global::System.Serializable]
	public abstract partial class PageIdentificationModelValueNodeGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<PageIdentificationModel>
	{
		public PageIdentificationModelValueNodeGenerated()
			: base()
		{}
		
		public PageIdentificationModelValueNodeGenerated(PageIdentificationModel value)
			:	base(value)
		{	}
	}
}

#pragma warning restore 1591

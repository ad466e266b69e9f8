/*
 * Abstract base for a value node holding an OwnerModel; its two constructors forward to the base,
 * either empty or with an initial model.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
	[global::System.Serializable]
	public abstract partial class OwnerModelValueNodeGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<OwnerModel>
	{
		public OwnerModelValueNodeGenerated()
			: base()
		{}
		
		public OwnerModelValueNodeGenerated(OwnerModel value)
			:	base(value)
		{	}
	}
}

#pragma warning restore 1591

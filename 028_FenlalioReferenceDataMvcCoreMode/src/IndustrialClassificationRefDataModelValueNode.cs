/*
 * Wraps a single IndustrialClassificationRefDataModel as a value node. It can be built empty or
 * around an entry, and both constructors pass straight to the generated base.
 */
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
	using System;
	using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Exceptions;

	[Serializable]
	public class IndustrialClassificationRefDataModelValueNode : IndustrialClassificationRefDataModelValueNodeGenerated
	{
		public IndustrialClassificationRefDataModelValueNode()
			: base()
		{
		}

		public IndustrialClassificationRefDataModelValueNode(IndustrialClassificationRefDataModel value)
			: base(value)
		{
		}
	}
}

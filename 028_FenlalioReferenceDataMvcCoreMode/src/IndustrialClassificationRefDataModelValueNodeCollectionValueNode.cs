/*
 * Concrete, serializable collection of entry value nodes; it adds nothing to its generated base
 * class.
 */
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
	using System;
	using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;

	[Serializable]
	public class IndustrialClassificationRefDataModelValueNodeCollectionValueNode : IndustrialClassificationRefDataModelValueNodeCollectionValueNodeGenerated
	{
	}
}

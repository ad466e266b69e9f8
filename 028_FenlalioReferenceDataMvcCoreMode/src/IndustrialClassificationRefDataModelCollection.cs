/*
 * Concrete, serializable collection type for entries; all of its behaviour comes from the
 * generated base.
 */
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
	using System;
	using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;

	[Serializable]
	public class IndustrialClassificationRefDataModelCollection : IndustrialClassificationRefDataModelCollectionGenerated
	{
	}
}

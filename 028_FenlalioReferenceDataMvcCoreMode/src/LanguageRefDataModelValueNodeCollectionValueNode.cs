/*
 * Concrete collection value node for language model value nodes; it declares nothing, so all of
 * its behaviour comes from its generated base class.
 */
using System;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
using NodeValue = Fenlalio.ReferenceData.Mvc.Core.Models.LanguageRefDataModel;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
	[Serializable]
	public class LanguageRefDataModelValueNodeCollectionValueNode : LanguageRefDataModelValueNodeCollectionValueNodeGenerated
	{
	}
}

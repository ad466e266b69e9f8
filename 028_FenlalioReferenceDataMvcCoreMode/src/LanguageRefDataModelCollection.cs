/*
 * Concrete language model collection; it adds nothing to its generated base, which carries all of
 * its behaviour.
 */
using System;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
	[Serializable]
	public class LanguageRefDataModelCollection : LanguageRefDataModelCollectionGenerated
	{
	}
}

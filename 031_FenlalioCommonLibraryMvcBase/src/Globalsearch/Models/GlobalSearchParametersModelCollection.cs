/*
 * Concrete collection of search parameter models that adds nothing to its generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models
{
	[Serializable()]
	public class GlobalSearchParametersModelCollection : GlobalSearchParametersModelCollectionGenerated
	{
	}
}

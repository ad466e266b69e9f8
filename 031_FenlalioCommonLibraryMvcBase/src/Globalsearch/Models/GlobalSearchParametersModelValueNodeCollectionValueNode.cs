/*
 * Concrete collection value node of search parameter model nodes, with no added members.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models
{
	[Serializable()]
	public class GlobalSearchParametersModelValueNodeCollectionValueNode : GlobalSearchParametersModelValueNodeCollectionValueNodeGenerated
	{
	}
}

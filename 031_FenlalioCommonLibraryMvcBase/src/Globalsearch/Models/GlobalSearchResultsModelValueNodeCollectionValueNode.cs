using System;
using Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models
{
/// <summary>
/// Object value collection
/// </summary>
[Serializable]
public class GlobalSearchResultsModelValueNodeCollectionValueNode : GlobalSearchResultsModelValueNodeCollectionValueNodeGenerated
{
} // class GlobalSearchResultsModelValueNodeCollectionValueNode
} //  namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models

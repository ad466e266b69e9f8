using System;
using Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models
{
/// <summary>
/// Object value collection
/// </summary>
[Serializable]
public class GlobalSearchResultItemModelValueNodeCollectionValueNode : GlobalSearchResultItemModelValueNodeCollectionValueNodeGenerated
{
} // class GlobalSearchResultItemModelValueNodeCollectionValueNode
} //  namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models

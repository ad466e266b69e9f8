using System;
using Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models
{
/// <summary>
/// Object model collection
/// </summary>
[Serializable]
public class GlobalSearchResultsModelCollection : GlobalSearchResultsModelCollectionGenerated
{
}
}

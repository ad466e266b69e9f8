/*
 * Concrete value node for a search result item; both constructors only forward to the generated
 * base.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models
{
  /// <summary>
  /// Object model value node
  /// </summary>
[Serializable]
public class GlobalSearchResultItemModelValueNode : GlobalSearchResultItemModelValueNodeGenerated
{
	#region Constructors
	
	public GlobalSearchResultItemModelValueNode() : base()
	{
	}

	/// <summary>
	/// The item goes to the base unchanged.
	/// </summary>
	public GlobalSearchResultItemModelValueNode(GlobalSearchResultItemModel value) : base(value)
	{
	}
	#endregion
}
}

/*
 * Concrete value node for a results model; both constructors only forward to the generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models
{
  /// <summary>
  /// Object model value node
  /// </summary>
[Serializable]
public class GlobalSearchResultsModelValueNode : GlobalSearchResultsModelValueNodeGenerated
{
	#region Constructors
	
	public GlobalSearchResultsModelValueNode() : base()
	{
	}

	/// <summary>
	/// The model goes to the base unchanged.
	/// </summary>
	public GlobalSearchResultsModelValueNode(GlobalSearchResultsModel value) : base(value)
	{
	}
	#endregion
}
}

using System;
using Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models
{
  /// <summary>
  /// Object model handler.
  /// </summary>
[Serializable]
public class GlobalSearchResultItemModel : GlobalSearchResultItemModelGenerated
{
	#region Methods
	/// <summary>
	/// All child nodes and the validator are set up by the base constructor.
	/// </summary>
	public GlobalSearchResultItemModel() : base()
	{} 
	#endregion
} // class GlobalSearchResultItemModel
} // namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models

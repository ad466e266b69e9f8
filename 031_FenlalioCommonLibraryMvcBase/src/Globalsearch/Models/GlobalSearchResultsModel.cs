using System;
using Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models
{
  /// <summary>
  /// Object model handler.
  /// </summary>
[Serializable]
public class GlobalSearchResultsModel : GlobalSearchResultsModelGenerated
{
	#region Methods
	/// <summary>
	/// The total count node and the validator come from the base constructor.
	/// </summary>
	public GlobalSearchResultsModel() : base()
	{} 
	#endregion
} // class GlobalSearchResultsModel
} // namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models

using System;
using Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models
{
  /// <summary>
  /// Object model validation.
  /// </summary>
[Serializable]
public class GlobalSearchResultsModelValidator : GlobalSearchResultsModelValidatorGenerated
{
} // class GlobalSearchResultsModelValidator
} // namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models

using System;
using Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models
{
  /// <summary>
  /// Object model validation.
  /// </summary>
[Serializable]
public class GlobalSearchResultItemModelValidator : GlobalSearchResultItemModelValidatorGenerated
{
} // class GlobalSearchResultItemModelValidator
} // namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models

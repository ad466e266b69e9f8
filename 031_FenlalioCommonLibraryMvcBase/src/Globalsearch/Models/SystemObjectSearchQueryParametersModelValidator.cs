/*
 * Provides the validator for SystemObjectSearchQueryParametersModel as two partial classes. The
 * concrete class in the models namespace is empty and inherits from an abstract class in the
 * Generated namespace, which overrides the OnValidate hook of NodeValidator. Its result is fixed
 * at true.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models
{
  using System;
  using System.Xml.Serialization;

  using Fenlalio.CommonLibrary.Common;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
  using Fenlalio.CommonLibrary.MvcLib.Models;
  using Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models.Generated;

  [Serializable]
  public partial class SystemObjectSearchQueryParametersModelValidator : SystemObjectSearchQueryParametersModelValidatorGenerated
  {
  }//SystemObjectSearchQueryParametersModelValidator
}

namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models.Generated
{
  using System;

  using Fenlalio.CommonLibrary.MvcLib.TreeModel;

  [Serializable]
  public abstract partial class SystemObjectSearchQueryParametersModelValidatorGenerated : NodeValidator<SystemObjectSearchQueryParametersModel>
  {
    /// <summary>
    /// Validates model
    /// </summary>
    protected override bool OnValidate(SystemObjectSearchQueryParametersModel node)
    {
      // Starts from valid, and nothing below can clear it.
      bool isModelValid = true;

      // The parameter is unused, so every node passes, even null.
      return isModelValid;
    }
  }//SystemObjectSearchQueryParametersModelValidatorGenerated
}

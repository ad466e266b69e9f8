/*
 * Provides the validator for ManagementGlobalSearchParametersModel as two partial classes. The
 * empty concrete class in the models namespace derives from an abstract class in the Generated
 * namespace, and that class overrides the OnValidate hook of NodeValidator. Because the concrete
 * class adds no members, its validation comes entirely from the generated base.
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
  public partial class ManagementGlobalSearchParametersModelValidator : ManagementGlobalSearchParametersModelValidatorGenerated
  {
  }//ManagementGlobalSearchParametersModelValidator
}

namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models.Generated
{
  using System;

  using Fenlalio.CommonLibrary.MvcLib.TreeModel;

  [Serializable]
  public abstract partial class ManagementGlobalSearchParametersModelValidatorGenerated : NodeValidator<ManagementGlobalSearchParametersModel>
  {
    /// <summary>
    /// Validates model
    /// </summary>
    protected override bool OnValidate(ManagementGlobalSearchParametersModel node)
    {
      // The result starts as valid, and no checks follow to change it.
      bool isModelValid = true;

      // Returns true for every node, including null, because the parameter is never read.
      return isModelValid;
    }
  }//ManagementGlobalSearchParametersModelValidatorGenerated
}

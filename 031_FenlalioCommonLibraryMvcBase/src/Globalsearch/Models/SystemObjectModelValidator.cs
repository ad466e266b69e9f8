/*
 * Supplies the SystemObjectModel validator. The concrete partial class adds nothing and inherits
 * OnValidate from the abstract generated base, which derives from NodeValidator and reports every
 * node as valid.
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
  public partial class SystemObjectModelValidator : SystemObjectModelValidatorGenerated
  {
  }//SystemObjectModelValidator
}

namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models.Generated
{
  using System;

  using Fenlalio.CommonLibrary.MvcLib.TreeModel;

  [Serializable]
  public abstract partial class SystemObjectModelValidatorGenerated : NodeValidator<SystemObjectModel>
  {
    /// <summary>
    /// Validates model
    /// </summary>
    protected override bool OnValidate(SystemObjectModel node)
    {
      // No property checks run, so this flag is never set to false.
      bool isModelValid = true;

      // The node is not read, so a null node also yields true.
      return isModelValid;
    }
  }//SystemObjectModelValidatorGenerated
}

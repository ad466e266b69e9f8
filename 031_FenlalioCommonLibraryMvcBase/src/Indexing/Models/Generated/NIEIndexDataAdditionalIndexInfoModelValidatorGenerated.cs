using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Indexing.Models.Generated
{
    /// <summary>
  /// Generated model validator for mvc that represents NIEIndexDataAdditionalIndexInfoModel, for proper usage use NIEIndexDataAdditionalIndexInfoModelValidator class
    /// </summary>
    [Serializable]
  public abstract class NIEIndexDataAdditionalIndexInfoModelValidatorGenerated : NodeValidator<NIEIndexDataAdditionalIndexInfoModel>
  {
    /// <summary>
    /// No rules are generated for this model, so every node passes.
    /// </summary>
    protected override bool OnValidate(NIEIndexDataAdditionalIndexInfoModel node)
    {
      bool result = true;

      return result;
    }

    /// <summary>
    /// Protected because only the concrete NIEIndexDataAdditionalIndexInfoModelValidator is meant
    /// to be created.
    /// </summary>
    protected NIEIndexDataAdditionalIndexInfoModelValidatorGenerated()
    {
    }
  }
}

/*
 * Converts industrial classification data contracts, in read and create variants, into view models
 * and into a tree node list of value nodes. The single-item Transform overloads copy each contract
 * field into the model's value wrappers and set OriginalValue equal to Value, so the two match
 * after loading. The list overloads merge a contract list into a NodeBase keyed by InternalUID:
 * unknown ids become new child nodes, and known ids are updated in place through the matching
 * single-item overload. Of the two single-item overloads, only the read-contract one also fills
 * audit data through ModelAdapterHelper.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
  using System.Collections.Generic;
  using System.Linq;
  /// <summary>
  /// Adapter class for CoreModelsAdapter
  /// </summary>
  public static partial class CoreModelsAdapter
  {
    /// <summary>
    /// Adapts model.
    /// </summary>
    /// <param name="model">The model.</param>
    /// <param name="dc">The dc.</param>
    /// <returns></returns>
    public static IndustrialClassificationRefDataModel Transform(IndustrialClassificationRefDataModel model, IndustrialClassificationRefDataDataContract dc)
    {
      // A null contract returns the model argument untouched, which may itself be null.
      if (dc != null)
      {
        if (model == null)
        {
          // A model is created only when the caller passes null; otherwise the given instance is
          // mutated and returned.
          model = new IndustrialClassificationRefDataModel();
        }
        model.InternalUID = dc.InternalUID;
        // When a nullable code is absent, the model's existing Value and OriginalValue are left as
        // they were, so reusing a model keeps its earlier codes.
        if (dc.DivisionCode != null)
        {
          model.DivisionCode.Value = dc.DivisionCode;
          // OriginalValue is read back from Value after the assignment, so both hold the same
          // value once loading ends.
          model.DivisionCode.OriginalValue = model.DivisionCode.Value;
        }
        if (dc.GroupCode != null)
        {
          model.GroupCode.Value = dc.GroupCode;
          model.GroupCode.OriginalValue = model.GroupCode.Value;
        }
        if (dc.ClassCode != null)
        {
          model.ClassCode.Value = dc.ClassCode;
          model.ClassCode.OriginalValue = model.ClassCode.Value;
        }
        if (dc.Description != null && dc.Description != null)
        {
          // Each language entry is written separately through SetValueFromCulture, in the
          // contract's order.
          foreach (MultiLanguageDataContractValue<string> item in dc.Description)
          {
            model.Description.SetValueFromCulture(item.Language, item.Value);
          }
        }
        // Unlike the codes above, these fields are copied without a null check, so they always
        // overwrite the model.
        model.Code.Value = dc.Code;
        model.Code.OriginalValue = model.Code.Value;
        model.Version.Value = dc.Version;
        model.Version.OriginalValue = model.Version.Value;
        model.Norm.Value = dc.Norm;
        model.Norm.OriginalValue = model.Norm.Value;
        model.IsActive.Value = dc.IsActive;
        model.IsActive.OriginalValue = model.IsActive.Value;
        if (dc.HtmlCode != null && dc.HtmlCode != null)
        {
          foreach (MultiLanguageDataContractValue<string> item in dc.HtmlCode)
          {
            model.HtmlCode.SetValueFromCulture(item.Language, item.Value);
          }
        }
        // The parent fields follow the same rule as the codes: a null in the contract leaves the
        // model's previous parent values in place.
        if (dc.ParentCode != null)
        {
          model.ParentCode.Value = dc.ParentCode;
          model.ParentCode.OriginalValue = model.ParentCode.Value;
        }
        if (dc.ParentVersion != null)
        {
          model.ParentVersion.Value = dc.ParentVersion;
          model.ParentVersion.OriginalValue = model.ParentVersion.Value;
        }
        if (dc.ParentNorm != null)
        {
          model.ParentNorm.Value = dc.ParentNorm;
          model.ParentNorm.OriginalValue = model.ParentNorm.Value;
        }
        model.DefaultLanguage.Value = dc.DefaultLanguage;
        model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
        // Audit data is filled only here; the create-contract overload below does not call this
        // helper.
        ModelAdapterHelper.FillModelAudit(model, dc);
      }
      return model;
    }

    /// <summary>
    /// Adapts nodeBase.
    /// </summary>
    /// <param name="list">The list.</param>
    /// <param name="dcs">The dcs.</param>
    /// <returns></returns>
    public static NodeBase<IndustrialClassificationRefDataModelValueNode> Transform(NodeBase<IndustrialClassificationRefDataModelValueNode> list, CustomListDataContract<IndustrialClassificationRefDataDataContract> dcs)
    {
      // A null or empty contract list returns the list argument unchanged, possibly null, without
      // touching HasMoreChildNodes.
      if (dcs != null && dcs.Count > 0)
      {
        if (list == null)
        {
          list = new NodeBase<IndustrialClassificationRefDataModelValueNode>();
        }
        // The paging flag is taken from the contract list and overwrites any earlier value on the
        // node list.
        list.HasMoreChildNodes = dcs.HasMoreEntities;
        // The lookup is built from the nodes already in the list; ToDictionary throws if two
        // existing nodes share an InternalUID.
        Dictionary<System.Guid, IndustrialClassificationRefDataModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
        foreach (IndustrialClassificationRefDataDataContract dc in dcs.Items)
        {
          // Example: the list holds A and B and the contracts are B and C, so B is updated in
          // place and C is appended, giving A, B, C. Nodes missing from the contracts are kept.
          if (!dictionary.ContainsKey(dc.InternalUID))
          {
            var model = Transform(null, dc);
            list.AddChildNode(new IndustrialClassificationRefDataModelValueNode(model));
            // Recording the new model means a repeated id later in the same batch updates this
            // model instead of adding a second node.
            dictionary.Add(dc.InternalUID, model);
          }
          else
          {
            // The return value is not needed because the existing model instance is mutated
            // directly.
            Transform(dictionary[dc.InternalUID], dc);
          }
        }
      }
      return list;
    }

    /// <summary>
    /// Adapts model.
    /// </summary>
    /// <param name="model">The model.</param>
    /// <param name="dc">The dc.</param>
    /// <returns></returns>
    public static IndustrialClassificationRefDataModel Transform(IndustrialClassificationRefDataModel model, IndustrialClassificationRefDataCreateDataContract dc)
    {
      // Same field mapping as the read-contract overload, minus the audit fill.
      if (dc != null)
      {
        if (model == null)
        {
          model = new IndustrialClassificationRefDataModel();
        }
        model.InternalUID = dc.InternalUID;
        if (dc.DivisionCode != null)
        {
          model.DivisionCode.Value = dc.DivisionCode;
          model.DivisionCode.OriginalValue = model.DivisionCode.Value;
        }
        if (dc.GroupCode != null)
        {
          model.GroupCode.Value = dc.GroupCode;
          model.GroupCode.OriginalValue = model.GroupCode.Value;
        }
        if (dc.ClassCode != null)
        {
          model.ClassCode.Value = dc.ClassCode;
          model.ClassCode.OriginalValue = model.ClassCode.Value;
        }
        if (dc.Description != null && dc.Description != null)
        {
          foreach (MultiLanguageDataContractValue<string> item in dc.Description)
          {
            model.Description.SetValueFromCulture(item.Language, item.Value);
          }
        }
        model.Code.Value = dc.Code;
        model.Code.OriginalValue = model.Code.Value;
        model.Version.Value = dc.Version;
        model.Version.OriginalValue = model.Version.Value;
        model.Norm.Value = dc.Norm;
        model.Norm.OriginalValue = model.Norm.Value;
        model.IsActive.Value = dc.IsActive;
        model.IsActive.OriginalValue = model.IsActive.Value;
        if (dc.HtmlCode != null && dc.HtmlCode != null)
        {
          foreach (MultiLanguageDataContractValue<string> item in dc.HtmlCode)
          {
            model.HtmlCode.SetValueFromCulture(item.Language, item.Value);
          }
        }
        if (dc.ParentCode != null)
        {
          model.ParentCode.Value = dc.ParentCode;
          model.ParentCode.OriginalValue = model.ParentCode.Value;
        }
        if (dc.ParentVersion != null)
        {
          model.ParentVersion.Value = dc.ParentVersion;
          model.ParentVersion.OriginalValue = model.ParentVersion.Value;
        }
        if (dc.ParentNorm != null)
        {
          model.ParentNorm.Value = dc.ParentNorm;
          model.ParentNorm.OriginalValue = model.ParentNorm.Value;
        }
        // DefaultLanguage is copied without a null check, as in the read-contract overload.
        model.DefaultLanguage.Value = dc.DefaultLanguage;
        model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
      }
      return model;
    }

    /// <summary>
    /// Adapts nodeBase.
    /// </summary>
    /// <param name="list">The list.</param>
    /// <param name="dcs">The dcs.</param>
    /// <returns></returns>
    public static NodeBase<IndustrialClassificationRefDataModelValueNode> Transform(NodeBase<IndustrialClassificationRefDataModelValueNode> list, CustomListDataContract<IndustrialClassificationRefDataCreateDataContract> dcs)
    {
      // Same merge-by-InternalUID logic as the read-contract list overload, dispatching to the
      // create-contract single-item Transform.
      if (dcs != null && dcs.Count > 0)
      {
        if (list == null)
        {
          list = new NodeBase<IndustrialClassificationRefDataModelValueNode>();
        }
        list.HasMoreChildNodes = dcs.HasMoreEntities;
        Dictionary<System.Guid, IndustrialClassificationRefDataModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
        foreach (IndustrialClassificationRefDataCreateDataContract dc in dcs.Items)
        {
          // New ids are appended as child nodes and registered in the lookup; known ids update the
          // existing model in place.
          if (!dictionary.ContainsKey(dc.InternalUID))
          {
            var model = Transform(null, dc);
            list.AddChildNode(new IndustrialClassificationRefDataModelValueNode(model));
            dictionary.Add(dc.InternalUID, model);
          }
          else
          {
            Transform(dictionary[dc.InternalUID], dc);
          }
        }
      }
      return list;
    }
  }
}

/*
 * Maps page identification entries between MVC models and service data contracts in both
 * directions. Going out, a model becomes a create or update contract by copying only those fields
 * whose wrappers hold a value. A node tree of models becomes a contract list by mapping each child
 * node in turn. Coming in, a read or create contract fills a new or given model, setting each
 * field's value and original value together. A contract list is merged into a node tree keyed by
 * InternalUID, so known entries are updated in place and unknown ones are appended, each element
 * going through the single-item overload of the same name.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models {
  /// <summary>
  /// Generated static class that contains all methods that create and transform data from data contract to MVC Models and from models to data contracts.
  /// </summary>
  public static partial class CommonModelsAdapter {
    /// <summary>
    /// Transforms a PageIdentificationModel model into a PageIdentificationCreateDataContract data contract.
    /// </summary>
    public static PageIdentificationCreateDataContract TransformToCreate(PageIdentificationModel model) {
      // Stays null when no model is given, so callers get null rather than an empty contract.
      PageIdentificationCreateDataContract ret = null;
      if (model != null)
      {
        ret = new PageIdentificationCreateDataContract();
        if (model != null)
        {
          // InternalUID is copied without a value check, unlike the wrapped fields below, so the
          // contract carries the model's identity key whenever a model exists.
          ret.InternalUID = model.InternalUID;
        }
        // A wrapped field is copied only when its wrapper exists and holds a value; otherwise the
        // contract member keeps its default.
        if (model.Name != null && model.Name.HasValue)
        {
          ret.Name = model.Name.Value;
        }
        if (model.PageId != null && model.PageId.HasValue)
        {
          ret.PageId = model.PageId.Value;
        }
        if (model.Description != null && model.Description.HasValue)
        {
          ret.Description = model.Description.Value;
        }
        if (model.IsSelected != null && model.IsSelected.HasValue)
        {
          // For these three fields the wrapper's Value is itself unwrapped once more before it is
          // assigned to the contract member.
          ret.IsSelected = model.IsSelected.Value.Value;
        }
        if (model.Id != null && model.Id.HasValue)
        {
          ret.Id = model.Id.Value.Value;
        }
        if (model.MetaObjectContextPageIdentificationId != null && model.MetaObjectContextPageIdentificationId.HasValue)
        {
          ret.MetaObjectContextPageIdentificationId = model.MetaObjectContextPageIdentificationId.Value.Value;
        }
      }
      return ret;
    }
    
    /// <summary>
    /// Transforms a NodeBase&lt;PageIdentificationModelValueNode&gt; node list of PageIdentificationModel models into a CustomListDataContract&lt;PageIdentificationCreateDataContract&gt; data contract.
    /// </summary>
    public static CustomListDataContract<PageIdentificationCreateDataContract> TransformToCreate(NodeBase<PageIdentificationModelValueNode> models) {
      CustomListDataContract<PageIdentificationCreateDataContract> ret = null;
      // A null tree, or one with no child nodes, yields null, not an empty list.
      if (models != null && models.HasChildNodes)
      {
        ret = new CustomListDataContract<PageIdentificationCreateDataContract>();
        ret.Items = new CustomList<PageIdentificationCreateDataContract>();
        foreach (PageIdentificationModelValueNode model in models.ChildNodes)
        {
          // Children are mapped in node order, so item order in the contract list matches the
          // tree.
          ret.Items.Add(TransformToCreate(model.Value));
        }
      }
      return ret;
    }
    
    /// <summary>
    /// Transforms a PageIdentificationModel model into a PageIdentificationUpdateDataContract data contract.
    /// </summary>
    public static PageIdentificationUpdateDataContract TransformToUpdate(PageIdentificationModel model) {
      PageIdentificationUpdateDataContract ret = null;
      if (model != null)
      {
        ret = new PageIdentificationUpdateDataContract();
        if (model != null)
        {
          ret.InternalUID = model.InternalUID;
        }
        if (model.Name != null && model.Name.HasValue)
        {
          ret.Name = model.Name.Value;
        }
        if (model.PageId != null && model.PageId.HasValue)
        {
          ret.PageId = model.PageId.Value;
        }
        if (model.Description != null && model.Description.HasValue)
        {
          ret.Description = model.Description.Value;
        }
        if (model.IsSelected != null && model.IsSelected.HasValue)
        {
          ret.IsSelected = model.IsSelected.Value.Value;
        }
        if (model.Id != null && model.Id.HasValue)
        {
          ret.Id = model.Id.Value.Value;
        }
        if (model.MetaObjectContextPageIdentificationId != null && model.MetaObjectContextPageIdentificationId.HasValue)
        {
          ret.MetaObjectContextPageIdentificationId = model.MetaObjectContextPageIdentificationId.Value.Value;
        }
        // VersionNumber is copied only here; the create mapping leaves it out.
        if (model.VersionNumber != null && model.VersionNumber.HasValue)
        {
          ret.VersionNumber = model.VersionNumber.Value.Value;
        }
      }
      return ret;
    }
    
    /// <summary>
    /// Transforms a NodeBase&lt;PageIdentificationModelValueNode&gt; node list of PageIdentificationModel models into a CustomListDataContract&lt;PageIdentificationUpdateDataContract&gt; data contract.
    /// </summary>
    public static CustomListDataContract<PageIdentificationUpdateDataContract> TransformToUpdate(NodeBase<PageIdentificationModelValueNode> models) {
      CustomListDataContract<PageIdentificationUpdateDataContract> ret = null;
      // Same null-on-empty rule as the create list mapping.
      if (models != null && models.HasChildNodes)
      {
        ret = new CustomListDataContract<PageIdentificationUpdateDataContract>();
        ret.Items = new CustomList<PageIdentificationUpdateDataContract>();
        foreach (PageIdentificationModelValueNode model in models.ChildNodes)
        {
          ret.Items.Add(TransformToUpdate(model.Value));
        }
      }
      return ret;
    }
    
    /// <summary>
    /// Transforms a PageIdentificationDataContract data contract into a PageIdentificationModel model.
    /// </summary>
    public static PageIdentificationModel Transform(PageIdentificationModel model, PageIdentificationDataContract dc) {
      // A null contract returns the given model unchanged, which may itself be null.
      if (dc != null)
      {
        if (model == null)
        {
          model = new PageIdentificationModel();
        }
        model.InternalUID = dc.InternalUID;
        // The wrapper properties are used without null checks, so the model, including a freshly
        // constructed one, must already have them. Setting OriginalValue to the value just
        // assigned makes each field start out matching the contract.
        model.Id.Value = dc.Id;
        model.Id.OriginalValue = model.Id.Value;
        model.Name.Value = dc.Name;
        model.Name.OriginalValue = model.Name.Value;
        model.PageId.Value = dc.PageId;
        model.PageId.OriginalValue = model.PageId.Value;
        model.Description.Value = dc.Description;
        model.Description.OriginalValue = model.Description.Value;
        model.IsSelected.Value = dc.IsSelected;
        model.IsSelected.OriginalValue = model.IsSelected.Value;
        model.MetaObjectContextPageIdentificationId.Value = dc.MetaObjectContextPageIdentificationId;
        model.MetaObjectContextPageIdentificationId.OriginalValue = model.MetaObjectContextPageIdentificationId.Value;
        // Audit data is filled only in this read-contract overload; the create-contract overload
        // skips this step.
        ModelAdapterHelper.FillModelAudit(model, dc);
      }
      return model;
    }
    
    /// <summary>
    /// Transforms a CustomListDataContract&lt;PageIdentificationDataContract&gt; data contract node list into a NodeBase&lt;PageIdentificationModelValueNode&gt; model list.
    /// </summary>
    public static NodeBase<PageIdentificationModelValueNode> Transform(NodeBase<PageIdentificationModelValueNode> list, CustomListDataContract<PageIdentificationDataContract> dcs) {
      // A null or empty contract list returns the tree as given, possibly null, and leaves
      // HasMoreChildNodes untouched.
      if (dcs != null && dcs.Count > 0)
      {
        if (list == null)
        {
          list = new NodeBase<PageIdentificationModelValueNode>();
        }
        // Paging state comes from the latest contract list, replacing whatever the tree held
        // before.
        list.HasMoreChildNodes = dcs.HasMoreEntities;
        // Indexes the existing models by InternalUID. ToDictionary throws if two existing nodes
        // share a key, so the tree must hold unique identities.
        var cache = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
        // Example: the tree holds A, and the contracts are A2 and B. A is updated in place from A2
        // and B is appended as a new node. Nodes absent from the contracts are kept; nothing is
        // removed.
        foreach (PageIdentificationDataContract dc in dcs.Items)
        {
          if (!cache.ContainsKey(dc.InternalUID))
          {
            PageIdentificationModel model = Transform(null, dc);
            list.AddChildNode(new PageIdentificationModelValueNode(model));
            // Caching the new model means a repeated InternalUID later in the same contract list
            // updates this model instead of adding a second node.
            cache.Add(dc.InternalUID, model);
          }
          else
          {
            // The return value is ignored because the cached model instance is modified directly.
            Transform(cache[dc.InternalUID], dc);
          }
        }
      }
      return list;
    }
    
    /// <summary>
    /// Transforms a PageIdentificationCreateDataContract data contract into a PageIdentificationModel model.
    /// </summary>
    public static PageIdentificationModel Transform(PageIdentificationModel model, PageIdentificationCreateDataContract dc) {
      if (dc != null)
      {
        if (model == null)
        {
          model = new PageIdentificationModel();
        }
        // Same field mapping as the read-contract overload, but no audit data is filled
        // afterwards.
        model.InternalUID = dc.InternalUID;
        model.Id.Value = dc.Id;
        model.Id.OriginalValue = model.Id.Value;
        model.Name.Value = dc.Name;
        model.Name.OriginalValue = model.Name.Value;
        model.PageId.Value = dc.PageId;
        model.PageId.OriginalValue = model.PageId.Value;
        model.Description.Value = dc.Description;
        model.Description.OriginalValue = model.Description.Value;
        model.IsSelected.Value = dc.IsSelected;
        model.IsSelected.OriginalValue = model.IsSelected.Value;
        model.MetaObjectContextPageIdentificationId.Value = dc.MetaObjectContextPageIdentificationId;
        model.MetaObjectContextPageIdentificationId.OriginalValue = model.MetaObjectContextPageIdentificationId.Value;
      }
      return model;
    }
    
    /// <summary>
    /// Transforms a CustomListDataContract&lt;PageIdentificationCreateDataContract&gt; data contract node list into a NodeBase&lt;PageIdentificationModelValueNode&gt; model list.
    /// </summary>
    public static NodeBase<PageIdentificationModelValueNode> Transform(NodeBase<PageIdentificationModelValueNode> list, CustomListDataContract<PageIdentificationCreateDataContract> dcs) {
      if (dcs != null && dcs.Count > 0)
      {
        if (list == null)
        {
          list = new NodeBase<PageIdentificationModelValueNode>();
        }
        list.HasMoreChildNodes = dcs.HasMoreEntities;
        // Follows the same merge rules as the read-contract list overload: existing models are
        // matched by InternalUID, and a duplicate key in the existing tree makes ToDictionary
        // throw.
        var cache = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
        foreach (PageIdentificationCreateDataContract dc in dcs.Items)
        {
          if (!cache.ContainsKey(dc.InternalUID))
          {
            PageIdentificationModel model = Transform(null, dc);
            list.AddChildNode(new PageIdentificationModelValueNode(model));
            cache.Add(dc.InternalUID, model);
          }
          else
          {
            // Updates the matching model in place, so its node keeps its position in the tree.
            Transform(cache[dc.InternalUID], dc);
          }
        }
      }
      return list;
    }
  } // partial class CommonModelsAdapter
} // namespace Fenlalio.CommonLibrary.MvcBase.Common.Models

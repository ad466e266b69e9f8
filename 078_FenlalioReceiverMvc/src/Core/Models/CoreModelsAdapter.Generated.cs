/*
 * Converts service data contracts into MVC view models for package destinations and countries, and
 * converts country view models back into contracts. On the read side, a page of contracts is
 * merged into a tree node list keyed by InternalUID: existing models are refreshed in place and
 * unseen ones are appended as new child nodes. Each field is loaded by setting both Value and
 * OriginalValue, so a freshly read model starts with nothing marked as changed. On the write side,
 * only model fields that are present and hold a value are copied. List conversions return null
 * rather than an empty list when there are no child nodes.
 */
namespace Fenlalio.Receiver.Mvc.Core.Models {
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using Fenlalio.CommonLibrary.SOA;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  using Fenlalio.CommonLibrary.MvcBase.Helpers;
  using Fenlalio.CommonLibrary.MvcLib.Helpers;
  using Fenlalio.Receiver.Services.Contracts.Core;
  using Fenlalio.CommonLibrary.Collections;

  public static partial class CoreModelsAdapter {
    #region FenlalioReceiverPackageDestination

    #region Read

    /// <summary>
    /// Merges a page of create contracts into the node list. Each item is converted through the
    /// per-item Transform overload for its contract type. A null or empty page returns list
    /// untouched, which may itself be null.
    /// </summary>
    public static NodeBase<FenlalioReceiverPackageDestinationModelValueNode> Transform(NodeBase<FenlalioReceiverPackageDestinationModelValueNode> list, CustomListDataContract<FenlalioReceiverPackageDestinationCreateDataContract> dcs) {
      if (dcs != null && dcs.Count > 0) {
        if (list == null)
          list = new NodeBase<FenlalioReceiverPackageDestinationModelValueNode>();
        // Overwritten on every non-empty call, so the flag reflects only the most recent page
        // merged.
        list.HasMoreChildNodes = dcs.HasMoreEntities;

        // Builds a lookup of the models already in the list. ToDictionary throws if the existing
        // list already holds two nodes with the same InternalUID.
        Dictionary<Guid, FenlalioReceiverPackageDestinationModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
        FenlalioReceiverPackageDestinationModel model;

        foreach (FenlalioReceiverPackageDestinationCreateDataContract dc in dcs.Items) {
          if (!dictionary.ContainsKey(dc.InternalUID)) {
            model = Transform(null, dc);
            list.AddChildNode(new FenlalioReceiverPackageDestinationModelValueNode(model));
            // Registering the new model here makes a duplicate UID later in the same page update
            // this model instead of adding a second node. For example, a list holding A merged
            // with the page [B, A, B] adds B, updates A, then updates B again, ending with A and
            // B.
            dictionary.Add(dc.InternalUID, model);
          }
          else {
            // The model is changed in place, so the returned reference is not needed.
            Transform(dictionary[dc.InternalUID], dc);
          }
        }

      }

      return list;
    }

    /// <summary>
    /// Overwrites every mapped field with the contract's value, including nulls. The Id, PartyName
    /// and other wrappers are dereferenced without checks, so a model passed in must already have
    /// them set.
    /// </summary>
    public static FenlalioReceiverPackageDestinationModel Transform(FenlalioReceiverPackageDestinationModel model, FenlalioReceiverPackageDestinationUpdateDataContract dc) {
      if (dc != null) {
        if (model == null)
          model = new FenlalioReceiverPackageDestinationModel();

        model.InternalUID = dc.InternalUID;
        model.Id.Value = dc.Id;
        // Setting OriginalValue to the loaded value makes the field read as unchanged until the
        // user edits it.
        model.Id.OriginalValue = model.Id.Value;
        model.PartyName.Value = dc.PartyName;
        model.PartyName.OriginalValue = model.PartyName.Value;
        model.PartyUniqueIdentifier.Value = dc.PartyUniqueIdentifier;
        model.PartyUniqueIdentifier.OriginalValue = model.PartyUniqueIdentifier.Value;
        model.ProcedureProfileId.Value = dc.ProcedureProfileId;
        model.ProcedureProfileId.OriginalValue = model.ProcedureProfileId.Value;
        model.ProcedureDocumentId.Value = dc.ProcedureDocumentId;
        model.ProcedureDocumentId.OriginalValue = model.ProcedureDocumentId.Value;
        // VersionNumber is loaded only from update contracts. The create-contract merge above has
        // no such field to copy from.
        model.VersionNumber.Value = dc.VersionNumber;
        model.VersionNumber.OriginalValue = model.VersionNumber.Value;
      }

      return model;
    }

    /// <summary>
    /// Same merge as the create-contract version, but each item goes through the update overload
    /// defined just above.
    /// </summary>
    public static NodeBase<FenlalioReceiverPackageDestinationModelValueNode> Transform(NodeBase<FenlalioReceiverPackageDestinationModelValueNode> list, CustomListDataContract<FenlalioReceiverPackageDestinationUpdateDataContract> dcs) {
      if (dcs != null && dcs.Count > 0) {
        if (list == null)
          list = new NodeBase<FenlalioReceiverPackageDestinationModelValueNode>();
        list.HasMoreChildNodes = dcs.HasMoreEntities;

        Dictionary<Guid, FenlalioReceiverPackageDestinationModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
        FenlalioReceiverPackageDestinationModel model;

        foreach (FenlalioReceiverPackageDestinationUpdateDataContract dc in dcs.Items) {
          if (!dictionary.ContainsKey(dc.InternalUID)) {
            model = Transform(null, dc);
            list.AddChildNode(new FenlalioReceiverPackageDestinationModelValueNode(model));
            dictionary.Add(dc.InternalUID, model);
          }
          else {
            Transform(dictionary[dc.InternalUID], dc);
          }
        }

      }

      return list;
    }
    #endregion

    #endregion

    #region Country

    #region Write
    /// <summary>
    /// Builds a full country contract, including audit data. A model field that is null or has no
    /// value is skipped, so the contract property keeps its default instead of being cleared.
    /// </summary>
    public static CountryDataContract Transform(CountryModel model) {
      CountryDataContract dc = null;
      if (model != null) {
        dc = new CountryDataContract();
        if (model != null)
          dc.InternalUID = model.InternalUID;
        if (model.Code != null && model.Code.HasValue)
          dc.Code = model.Code.Value;
        if (model.Name != null && model.Name.HasValue)
          dc.Name = model.Name.Value;
        if (model.Id != null && model.Id.HasValue)
          dc.Id = model.Id.Value.Value;

        // Only this overload copies audit data. TransformToCreate and TransformToUpdate do not.
        ModelHelper.FillAuditData(dc, model);
      }
      return dc;
    }

    /// <summary>
    /// Returns null, not an empty list, when models is null or has no children. Items keep the
    /// child order.
    /// </summary>
    public static CustomListDataContract<CountryDataContract> Transform(NodeBase<CountryModelValueNode> models) {
      CustomListDataContract<CountryDataContract> list = null;
      if (models != null && models.HasChildNodes) {
        list = new CustomListDataContract<CountryDataContract>();
        list.Items = new CustomList<CountryDataContract>();
        foreach (CountryModelValueNode node in models.ChildNodes) {
          list.Items.Add(Transform(node.Value));
        }
      }
      return list;
    }

    /// <summary>
    /// Create contracts carry no VersionNumber and no audit data. Otherwise the copy rules match
    /// Transform(CountryModel).
    /// </summary>
    public static CountryCreateDataContract TransformToCreate(CountryModel model) {
      CountryCreateDataContract dc = null;
      if (model != null) {
        dc = new CountryCreateDataContract();
        if (model != null)
          dc.InternalUID = model.InternalUID;
        if (model.Code != null && model.Code.HasValue)
          dc.Code = model.Code.Value;
        if (model.Name != null && model.Name.HasValue)
          dc.Name = model.Name.Value;
        if (model.Id != null && model.Id.HasValue)
          dc.Id = model.Id.Value.Value;

      }
      return dc;
    }

    public static CustomListDataContract<CountryCreateDataContract> TransformToCreate(NodeBase<CountryModelValueNode> models) {
      CustomListDataContract<CountryCreateDataContract> list = null;
      if (models != null && models.HasChildNodes) {
        list = new CustomListDataContract<CountryCreateDataContract>();
        list.Items = new CustomList<CountryCreateDataContract>();
        foreach (CountryModelValueNode node in models.ChildNodes) {
          list.Items.Add(TransformToCreate(node.Value));
        }
      }
      return list;
    }

    /// <summary>
    /// Adds VersionNumber on top of the create fields, copied only when present. No audit data is
    /// filled.
    /// </summary>
    public static CountryUpdateDataContract TransformToUpdate(CountryModel model) {
      CountryUpdateDataContract dc = null;
      if (model != null) {
        dc = new CountryUpdateDataContract();
        if (model != null)
          dc.InternalUID = model.InternalUID;
        if (model.Code != null && model.Code.HasValue)
          dc.Code = model.Code.Value;
        if (model.Name != null && model.Name.HasValue)
          dc.Name = model.Name.Value;
        if (model.Id != null && model.Id.HasValue)
          dc.Id = model.Id.Value.Value;
        if (model.VersionNumber != null && model.VersionNumber.HasValue)
          dc.VersionNumber = model.VersionNumber.Value.Value;
      }
      return dc;
    }

    /// <summary>
    /// Same list rule as the other list methods: null input or no child nodes yields null.
    /// </summary>
    public static CustomListDataContract<CountryUpdateDataContract> TransformToUpdate(NodeBase<CountryModelValueNode> models) {
      CustomListDataContract<CountryUpdateDataContract> list = null;
      if (models != null && models.HasChildNodes) {
        list = new CustomListDataContract<CountryUpdateDataContract>();
        list.Items = new CustomList<CountryUpdateDataContract>();
        foreach (CountryModelValueNode node in models.ChildNodes) {
          list.Items.Add(TransformToUpdate(node.Value));
        }
      }
      return list;
    }
    #endregion

    #region Read

    /// <summary>
    /// Loads a country model from a full contract, creating one when model is null. Audit fields
    /// are filled last via ModelAdapterHelper.
    /// </summary>
    public static CountryModel Transform(CountryModel model, CountryDataContract dc) {
      if (dc != null) {
        if (model == null)
          model = new CountryModel();

        model.InternalUID = dc.InternalUID;
        model.Id.Value = dc.Id;
        model.Id.OriginalValue = model.Id.Value;
        model.Code.Value = dc.Code;
        model.Code.OriginalValue = model.Code.Value;
        model.Name.Value = dc.Name;
        model.Name.OriginalValue = model.Name.Value;
        // Audit fields are filled only when reading a full contract. The create-contract read
        // below skips them.
        ModelAdapterHelper.FillModelAudit(model, dc);
      }

      return model;
    }

    /// <summary>
    /// Merges a page of full country contracts, with the same lookup and duplicate handling as the
    /// package destination merge.
    /// </summary>
    public static NodeBase<CountryModelValueNode> Transform(NodeBase<CountryModelValueNode> list, CustomListDataContract<CountryDataContract> dcs) {
      if (dcs != null && dcs.Count > 0) {
        if (list == null)
          list = new NodeBase<CountryModelValueNode>();
        list.HasMoreChildNodes = dcs.HasMoreEntities;

        Dictionary<Guid, CountryModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
        CountryModel model;

        foreach (CountryDataContract dc in dcs.Items) {
          if (!dictionary.ContainsKey(dc.InternalUID)) {
            model = Transform(null, dc);
            list.AddChildNode(new CountryModelValueNode(model));
            dictionary.Add(dc.InternalUID, model);
          }
          else {
            Transform(dictionary[dc.InternalUID], dc);
          }
        }
      }

      return list;
    }
    #endregion

    #region Read  Create
    /// <summary>
    /// Like the full-contract read but without audit data. Fields missing from the contract are
    /// therefore left as they were on an existing model.
    /// </summary>
    public static CountryModel Transform(CountryModel model, CountryCreateDataContract dc) {
      if (dc != null) {
        if (model == null)
          model = new CountryModel();

        model.InternalUID = dc.InternalUID;
        model.Id.Value = dc.Id;
        model.Id.OriginalValue = model.Id.Value;
        model.Code.Value = dc.Code;
        model.Code.OriginalValue = model.Code.Value;
        model.Name.Value = dc.Name;
        model.Name.OriginalValue = model.Name.Value;
      }

      return model;
    }

    /// <summary>
    /// Same merge for country create contracts. Existing nodes matched by InternalUID are updated
    /// in place and new ones are appended.
    /// </summary>
    public static NodeBase<CountryModelValueNode> Transform(NodeBase<CountryModelValueNode> list, CustomListDataContract<CountryCreateDataContract> dcs) {
      if (dcs != null && dcs.Count > 0) {
        if (list == null)
          list = new NodeBase<CountryModelValueNode>();
        list.HasMoreChildNodes = dcs.HasMoreEntities;

        Dictionary<Guid, CountryModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
        CountryModel model;

        foreach (CountryCreateDataContract dc in dcs.Items) {
          if (!dictionary.ContainsKey(dc.InternalUID)) {
            model = Transform(null, dc);
            list.AddChildNode(new CountryModelValueNode(model));
            dictionary.Add(dc.InternalUID, model);
          }
          else {
            Transform(dictionary[dc.InternalUID], dc);
          }
        }
      }

      return list;
    }
    #endregion
    #endregion
  }
}

/*
 * Converts two kinds of query result rows between MVC-side models and service data contracts, in
 * both directions. The model-to-contract methods copy only the fields whose wrapper reports a
 * value, and their list forms flatten a tree node's children into a contract list. The
 * contract-to-model methods write every field and set each field's OriginalValue equal to its new
 * Value. Their list forms merge incoming contracts into an existing node by InternalUID, updating
 * known models in place, appending unknown ones and carrying over whether more entities remain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.Translator.Mvc.Core.Models {
  public static partial class CoreModelsAdapter {

    #region SentenceGetAvailableTranslationsQueryResultSetDataContract mappings

    /// <summary>
    /// Returns null for a null model. A field whose wrapper is null or reports no value is skipped,
    /// so the contract keeps that member's default. SentenceId and LanguageId are unwrapped a
    /// second time with .Value before they are assigned.
    /// </summary>
    public static global::Fenlalio.Translator.Services.Contracts.Core.SentenceGetAvailableTranslationsQueryResultSetDataContract Transform(SentenceGetAvailableTranslationsQueryResultSetModel model) {
      global::Fenlalio.Translator.Services.Contracts.Core.SentenceGetAvailableTranslationsQueryResultSetDataContract dc = null;
      if (model != null)
      {
        dc = new global::Fenlalio.Translator.Services.Contracts.Core.SentenceGetAvailableTranslationsQueryResultSetDataContract();
        if (model!=null) {
          // InternalUID is copied in every case, because the list merge matches contracts back to
          // models by this key.
          dc.InternalUID        =               model.InternalUID;
        }
        if (model.SentenceId != null && model.SentenceId.HasValue) {
          dc.SentenceId         =               model.SentenceId.Value.Value;
        }
        if (model.LanguageId != null && model.LanguageId.HasValue) {
          dc.LanguageId         =               model.LanguageId.Value.Value;
        }
        if (model.LanguageCode != null && model.LanguageCode.HasValue) {
          dc.LanguageCode       =               model.LanguageCode.Value;
        }
        if (model.FlagImageHash != null && model.FlagImageHash.HasValue) {
          dc.FlagImageHash      =               model.FlagImageHash.Value;
        }
        if (model.FlagImageURI != null && model.FlagImageURI.HasValue) {
          dc.FlagImageURI       =               model.FlagImageURI.Value;
        }
      }

      return dc;
    }

    /// <summary>
    /// Returns null, not an empty list, when the node is null or has no children, so callers must
    /// handle null. Items keep the order of ChildNodes. A child whose Value is null yields a null
    /// entry, because the single-model Transform returns null for it.
    /// </summary>
    public static global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.Translator.Services.Contracts.Core.SentenceGetAvailableTranslationsQueryResultSetDataContract> Transform(NodeBase<SentenceGetAvailableTranslationsQueryResultSetModelValueNode> models) {
      global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.Translator.Services.Contracts.Core.SentenceGetAvailableTranslationsQueryResultSetDataContract> dcs = null;
      if (models != null && models.HasChildNodes) {
        dcs = new global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.Translator.Services.Contracts.Core.SentenceGetAvailableTranslationsQueryResultSetDataContract>();
        dcs.Items = new global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.Translator.Services.Contracts.Core.SentenceGetAvailableTranslationsQueryResultSetDataContract>();
        foreach (SentenceGetAvailableTranslationsQueryResultSetModelValueNode node in models.ChildNodes) {
          dcs.Items.Add(CoreModelsAdapter.Transform(node.Value));
        }
      }

      return dcs;
    }

    /// <summary>
    /// With a null contract the model is returned untouched, possibly null. Otherwise a null model
    /// is replaced by a new one and every field is overwritten, even with default contract values.
    /// Each wrapper is dereferenced without a null check, so each must exist on the model.
    /// </summary>
    public static SentenceGetAvailableTranslationsQueryResultSetModel Transform(SentenceGetAvailableTranslationsQueryResultSetModel model, global::Fenlalio.Translator.Services.Contracts.Core.SentenceGetAvailableTranslationsQueryResultSetDataContract dc) {
      if (dc != null) {
        if (model == null) {
          model = new SentenceGetAvailableTranslationsQueryResultSetModel();
        }

        model.InternalUID                             =   dc.InternalUID;
        model.SentenceId.Value                        =   dc.SentenceId;
        // OriginalValue is read back from the wrapper rather than from the contract, so it matches
        // whatever the wrapper stored. After mapping, Value and OriginalValue agree.
        model.SentenceId.OriginalValue                =   model.SentenceId.Value;
        model.LanguageId.Value                        =   dc.LanguageId;
        model.LanguageId.OriginalValue                =   model.LanguageId.Value;
        model.LanguageCode.Value                      =   dc.LanguageCode;
        model.LanguageCode.OriginalValue              =   model.LanguageCode.Value;
        model.FlagImageHash.Value                     =   dc.FlagImageHash;
        model.FlagImageHash.OriginalValue             =   model.FlagImageHash.Value;
        model.FlagImageURI.Value                      =   dc.FlagImageURI;
        model.FlagImageURI.OriginalValue              =   model.FlagImageURI.Value;

      }

      return model;
    }

    /// <summary>
    /// If the contract list is null or has a Count of zero, the node is returned as given, possibly
    /// null, and its HasMoreChildNodes flag is left unchanged.
    /// </summary>
    public static NodeBase<SentenceGetAvailableTranslationsQueryResultSetModelValueNode> Transform(NodeBase<SentenceGetAvailableTranslationsQueryResultSetModelValueNode> list, global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.Translator.Services.Contracts.Core.SentenceGetAvailableTranslationsQueryResultSetDataContract> dcs) {
      if (dcs != null && dcs.Count > 0) {
        if (list == null) {
          list = new NodeBase<SentenceGetAvailableTranslationsQueryResultSetModelValueNode>();
        }
        // The flag comes from the latest batch and replaces any earlier value.
        list.HasMoreChildNodes = dcs.HasMoreEntities;

        // Indexes the existing children by InternalUID. ToDictionary throws if two existing
        // children share the same InternalUID.
        Dictionary<Guid, SentenceGetAvailableTranslationsQueryResultSetModel> mappings = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
        foreach (global::Fenlalio.Translator.Services.Contracts.Core.SentenceGetAvailableTranslationsQueryResultSetDataContract dc in dcs.Items) {
          // Example: the node holds A and B and the batch holds B and C. B is updated in place, C
          // is appended, and A stays because nothing is removed.
          if (!mappings.ContainsKey(dc.InternalUID))
          {
            SentenceGetAvailableTranslationsQueryResultSetModel model = CoreModelsAdapter.Transform(null, dc);
            list.AddChildNode(new SentenceGetAvailableTranslationsQueryResultSetModelValueNode(model));
            // Recording the new model means that a repeated InternalUID later in the same batch
            // updates this model instead of appending a second node.
            mappings.Add(dc.InternalUID, model);
          }
          else {
            CoreModelsAdapter.Transform(mappings[dc.InternalUID],dc);
          }
        }
      }

      return list;
    }

    #endregion
    #region GetValuesByApplicationQueryResultSetDataContract mappings

    /// <summary>
    /// Follows the same rules as the other model-to-contract mapping. SentenceType is unwrapped a
    /// second time, while Code, Value and LanguageCode are assigned from a single .Value.
    /// </summary>
    public static global::Fenlalio.Translator.Services.Contracts.Core.GetValuesByApplicationQueryResultSetDataContract Transform(GetValuesByApplicationQueryResultSetModel model) {
      global::Fenlalio.Translator.Services.Contracts.Core.GetValuesByApplicationQueryResultSetDataContract dc = null;
      if (model != null)
      {
        dc = new global::Fenlalio.Translator.Services.Contracts.Core.GetValuesByApplicationQueryResultSetDataContract();
        if (model!=null) {
          // The merge below keys on this value, so it is copied unconditionally.
          dc.InternalUID        =               model.InternalUID;
        }
        if (model.Code != null && model.Code.HasValue) {
          dc.Code               =               model.Code.Value;
        }
        if (model.SentenceType != null && model.SentenceType.HasValue) {
          dc.SentenceType       =               model.SentenceType.Value.Value;
        }
        if (model.Value != null && model.Value.HasValue) {
          dc.Value              =               model.Value.Value;
        }
        if (model.LanguageCode != null && model.LanguageCode.HasValue) {
          dc.LanguageCode       =               model.LanguageCode.Value;
        }
      }

      return dc;
    }

    /// <summary>
    /// Returns null for a null or childless node. Otherwise each child maps in order, and a null
    /// child value becomes a null item.
    /// </summary>
    public static global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.Translator.Services.Contracts.Core.GetValuesByApplicationQueryResultSetDataContract> Transform(NodeBase<GetValuesByApplicationQueryResultSetModelValueNode> models) {
      global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.Translator.Services.Contracts.Core.GetValuesByApplicationQueryResultSetDataContract> dcs = null;
      if (models != null && models.HasChildNodes) {
        dcs = new global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.Translator.Services.Contracts.Core.GetValuesByApplicationQueryResultSetDataContract>();
        dcs.Items = new global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.Translator.Services.Contracts.Core.GetValuesByApplicationQueryResultSetDataContract>();
        foreach (GetValuesByApplicationQueryResultSetModelValueNode node in models.ChildNodes) {
          dcs.Items.Add(CoreModelsAdapter.Transform(node.Value));
        }
      }

      return dcs;
    }

    /// <summary>
    /// Returns the model untouched when the contract is null. Otherwise every field is overwritten
    /// and its OriginalValue is set to match, and each wrapper must already exist on the model.
    /// </summary>
    public static GetValuesByApplicationQueryResultSetModel Transform(GetValuesByApplicationQueryResultSetModel model, global::Fenlalio.Translator.Services.Contracts.Core.GetValuesByApplicationQueryResultSetDataContract dc) {
      if (dc != null) {
        if (model == null) {
          model = new GetValuesByApplicationQueryResultSetModel();
        }

        model.InternalUID                             =   dc.InternalUID;
        model.Code.Value                              =   dc.Code;
        model.Code.OriginalValue                      =   model.Code.Value;
        model.SentenceType.Value                      =   dc.SentenceType;
        model.SentenceType.OriginalValue              =   model.SentenceType.Value;
        model.Value.Value                             =   dc.Value;
        model.Value.OriginalValue                     =   model.Value.Value;
        model.LanguageCode.Value                      =   dc.LanguageCode;
        model.LanguageCode.OriginalValue              =   model.LanguageCode.Value;

      }

      return model;
    }

    /// <summary>
    /// Does nothing for a null or empty batch. Otherwise it updates children that share an
    /// InternalUID and appends the rest.
    /// </summary>
    public static NodeBase<GetValuesByApplicationQueryResultSetModelValueNode> Transform(NodeBase<GetValuesByApplicationQueryResultSetModelValueNode> list, global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.Translator.Services.Contracts.Core.GetValuesByApplicationQueryResultSetDataContract> dcs) {
      if (dcs != null && dcs.Count > 0) {
        if (list == null) {
          list = new NodeBase<GetValuesByApplicationQueryResultSetModelValueNode>();
        }
        // Taken from the latest batch, replacing the previous value.
        list.HasMoreChildNodes = dcs.HasMoreEntities;

        // Throws if the existing children already contain duplicate InternalUIDs.
        Dictionary<Guid, GetValuesByApplicationQueryResultSetModel> mappings = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
        foreach (global::Fenlalio.Translator.Services.Contracts.Core.GetValuesByApplicationQueryResultSetDataContract dc in dcs.Items) {
          if (!mappings.ContainsKey(dc.InternalUID))
          {
            GetValuesByApplicationQueryResultSetModel model = CoreModelsAdapter.Transform(null, dc);
            list.AddChildNode(new GetValuesByApplicationQueryResultSetModelValueNode(model));
            // Keeps later duplicates in the same batch from adding a second node; they update this
            // model instead.
            mappings.Add(dc.InternalUID, model);
          }
          else {
            CoreModelsAdapter.Transform(mappings[dc.InternalUID],dc);
          }
        }
      }

      return list;
    }

    #endregion
  }
}

/*
 * Copies reference-data version service contracts (create and update) into tree-bound view models,
 * and converts location view models back into service contracts. Each single-item Transform writes
 * a field's Value and then sets its OriginalValue to match. The list overloads key the existing
 * child nodes by InternalUID, so contracts already present update their model in place and new
 * ones are appended. The location direction copies only fields whose model node exists and has a
 * value, then adds audit data through ModelHelper.FillAuditData.
 */
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    public static partial class CoreModelsAdapter
    {
        #region Transform

        /// <summary>
        /// Fills a create contract into the given model, or into a new one when model is null. A
        /// null dc returns the model untouched, so passing two nulls yields null. Otherwise the
        /// same instance that was passed in is returned, mutated.
        /// </summary>
        public static ReferenceDataVersionModel Transform(ReferenceDataVersionModel model, ReferenceDataVersionCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ReferenceDataVersionModel();
                }
                // InternalUID is the key the list overloads match on, so every model produced here
                // carries the contract's identity.
                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                // Setting OriginalValue straight from Value leaves both equal, so the loaded
                // contract value becomes the baseline for the field.
                model.Id.OriginalValue = model.Id.Value;

                model.ReferenceDataName.Value = dc.ReferenceDataName;
                model.ReferenceDataName.OriginalValue = model.ReferenceDataName.Value;

                model.Version.Value = dc.Version;
                model.Version.OriginalValue = model.Version.Value;
                // Norm and CategoryTypeCode are copied only when non-null, so a null in the
                // contract keeps whatever the model already held instead of clearing it; Id,
                // ReferenceDataName and Version are always overwritten.
                if (dc.Norm != null)
                {
                    model.Norm.Value = dc.Norm;
                    model.Norm.OriginalValue = model.Norm.Value;
                }
                if (dc.CategoryTypeCode != null)
                {
                    model.CategoryTypeCode.Value = dc.CategoryTypeCode;
                    model.CategoryTypeCode.OriginalValue = model.CategoryTypeCode.Value;
                }
            }

            return model;
        }

        /// <summary>
        /// Merges a batch of create contracts into a node list. When dcs is null or empty, list is
        /// returned as given, even null, and its HasMoreChildNodes flag is left unchanged.
        /// </summary>
        public static NodeBase<ReferenceDataVersionModelValueNode> Transform(NodeBase<ReferenceDataVersionModelValueNode> list, CustomListDataContract<ReferenceDataVersionCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ReferenceDataVersionModelValueNode>();
                }

                // The paging flag is taken from the incoming batch, so it reflects the latest page
                // merged rather than the whole list.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws if two existing child nodes share an InternalUID. Example: a
                // list holding A and B receiving contracts B and C updates B in place and appends
                // C, giving A, B, C.
                var modelDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                ReferenceDataVersionModel model;
                foreach (var dc in dcs.Items)
                {
                    if (!modelDict.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new ReferenceDataVersionModelValueNode(model));
                        // Registering the new model means a later contract in the same batch with
                        // the same InternalUID updates this node instead of adding a duplicate.
                        modelDict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is not needed because the existing model instance is
                        // mutated in place.
                        Transform(modelDict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Same mapping as the create overload, plus VersionNumber. It has the same null-dc and
        /// null-model behaviour, and the same rule that Norm and CategoryTypeCode are skipped when
        /// null.
        /// </summary>
        public static ReferenceDataVersionModel Transform(ReferenceDataVersionModel model, ReferenceDataVersionUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ReferenceDataVersionModel();
                }
                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                model.ReferenceDataName.Value = dc.ReferenceDataName;
                model.ReferenceDataName.OriginalValue = model.ReferenceDataName.Value;

                model.Version.Value = dc.Version;
                model.Version.OriginalValue = model.Version.Value;
                if (dc.Norm != null)
                {
                    model.Norm.Value = dc.Norm;
                    model.Norm.OriginalValue = model.Norm.Value;
                }
                if (dc.CategoryTypeCode != null)
                {
                    model.CategoryTypeCode.Value = dc.CategoryTypeCode;
                    model.CategoryTypeCode.OriginalValue = model.CategoryTypeCode.Value;
                }

                // VersionNumber is copied unconditionally, so it always reflects the update
                // contract.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Same merge-by-InternalUID logic as the create-list overload, but each item goes through
        /// the update mapping, so matched models also get their VersionNumber refreshed.
        /// </summary>
        public static NodeBase<ReferenceDataVersionModelValueNode> Transform(NodeBase<ReferenceDataVersionModelValueNode> list, CustomListDataContract<ReferenceDataVersionUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ReferenceDataVersionModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var modelDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                ReferenceDataVersionModel model;
                foreach (var dc in dcs.Items)
                {
                    if (!modelDict.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new ReferenceDataVersionModelValueNode(model));
                        modelDict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(modelDict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Builds a location contract from a view model; a null model yields a null contract rather
        /// than an empty one.
        /// </summary>
        public static LocationRefDataDataContract Transform(LocationRefDataModel model)
        {
            LocationRefDataDataContract dc = null;
            if (model != null)
            {
                dc = new LocationRefDataDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // Each field is set only when its node exists and HasValue is true; otherwise the
                // contract keeps its default. Value.Value unwraps a node whose value is itself
                // nullable.
                if (model.NotSelectable != null && model.NotSelectable.HasValue)
                {
                    dc.NotSelectable = model.NotSelectable.Value.Value;
                }

                if (model.Level != null && model.Level.HasValue)
                {
                    dc.Level = model.Level.Value.Value;
                }

                if (model.ExternalCode != null && model.ExternalCode.HasValue)
                {
                    dc.ExternalCode = model.ExternalCode.Value;
                }

                if (model.CategoryCode != null && model.CategoryCode.HasValue)
                {
                    dc.CategoryCode = model.CategoryCode.Value;
                }

                if (model.NUTSCode != null && model.NUTSCode.HasValue)
                {
                    dc.NUTSCode = model.NUTSCode.Value;
                }

                if (model.CallingCode != null && model.CallingCode.HasValue)
                {
                    dc.CallingCode = model.CallingCode.Value;
                }

                if (model.HasChildren != null && model.HasChildren.HasValue)
                {
                    dc.HasChildren = model.HasChildren.Value.Value;
                }

                if (model.Notes != null && model.Notes.HasValue)
                {
                    dc.Notes = model.Notes.Value;
                }

                if (model.Language != null && model.Language.HasValue)
                {
                    dc.Language = model.Language.Value;
                }

                if (model.Description != null && model.Description.HasValue)
                {
                    // Multi-language fields become a new collection holding one entry per
                    // language/value pair returned by GetAllValues. When the node has no value,
                    // the collection is never created.
                    dc.Description = new MultiLanguageDataContractValueCollection<string>();
                    foreach (var item0 in model.Description.GetAllValues())
                    {
                        dc.Description.Add(new MultiLanguageDataContractValue<string>()
                        {
                            Language = item0.Language,
                            Value = item0.Value
                        });
                    }
                }

                if (model.Code != null && model.Code.HasValue)
                {
                    dc.Code = model.Code.Value;
                }

                if (model.Version != null && model.Version.HasValue)
                {
                    dc.Version = model.Version.Value;
                }

                if (model.Norm != null && model.Norm.HasValue)
                {
                    dc.Norm = model.Norm.Value;
                }

                if (model.IsActive != null && model.IsActive.HasValue)
                {
                    dc.IsActive = model.IsActive.Value.Value;
                }

                // HtmlCode is converted the same way as Description, entry by entry in
                // GetAllValues order.
                if (model.HtmlCode != null && model.HtmlCode.HasValue)
                {
                    dc.HtmlCode = new MultiLanguageDataContractValueCollection<string>();
                    foreach (var item0 in model.HtmlCode.GetAllValues())
                    {
                        dc.HtmlCode.Add(new MultiLanguageDataContractValue<string>()
                        {
                            Language = item0.Language,
                            Value = item0.Value
                        });
                    }
                }

                // The three parent location fields are copied independently, so a contract can
                // carry a parent code without its version or norm.
                if (model.ParentLocationCode != null && model.ParentLocationCode.HasValue)
                {
                    dc.ParentLocationCode = model.ParentLocationCode.Value;
                }

                if (model.ParentLocationVersion != null && model.ParentLocationVersion.HasValue)
                {
                    dc.ParentLocationVersion = model.ParentLocationVersion.Value;
                }

                if (model.ParentLocationNorm != null && model.ParentLocationNorm.HasValue)
                {
                    dc.ParentLocationNorm = model.ParentLocationNorm.Value;
                }

                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    dc.DefaultLanguage = model.DefaultLanguage.Value;
                }

                // Audit data is filled last, after all field copies, from the same model.
                ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }

        /// <summary>
        /// Converts a node list into a list contract in child order. A null list or one without
        /// child nodes returns null, not an empty contract. HasMoreEntities is not set here.
        /// </summary>
        public static CustomListDataContract<LocationRefDataDataContract> Transform(NodeBase<LocationRefDataModelValueNode> models)
        {
            CustomListDataContract<LocationRefDataDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<LocationRefDataDataContract>();
                dcs.Items = new CommonLibrary.Collections.CustomList<LocationRefDataDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    // Each child's Value goes through the single-model overload, so a child whose
                    // Value is null adds a null entry to Items.
                    dcs.Items.Add(Transform(model.Value));
                }
            }

            return dcs;
        }
        #endregion
    }
}

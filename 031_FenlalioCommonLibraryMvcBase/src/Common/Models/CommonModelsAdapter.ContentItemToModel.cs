/*EXCLUDEDOCS
*/
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    /// <summary>
    /// Models adapter class
    /// </summary>
    public static partial class CommonModelsAdapter
    {
        #region ContentItemModel

        /// <summary>
        /// Transforms <paramref name="model"/>
        /// </summary>
        /// <param name="model">model to transform</param>
        /// <param name="dc">data contract to transform</param>
        /// <returns>transformed model</returns>
        public static ContentItemModel Transform(ContentItemModel model, ContentItemDataContract dc)
        {
            // A null contract returns the model argument unchanged, so a null model with a null
            // contract gives null back to the caller.
            if (dc != null)
            {
                if (model == null)
                {
                    // Creating the model here lets the list overloads pass null for each unseen
                    // item and receive a fresh instance.
                    model = new ContentItemModel();
                }
                // InternalUID is the key the list overloads use to match an incoming contract with
                // a model already in the tree, so a model must carry it to be found and refreshed
                // on a later merge.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue equal to the new Value makes the loaded value the baseline
                // for this field. The same Value/OriginalValue pair is repeated for each scalar
                // field below.
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                // HTMLCode is only touched when the contract has entries. Each entry is handed to
                // the model's HTMLCode together with its Language, and unlike the scalar fields no
                // OriginalValue is set for it here.
                if (dc.HTMLCode != null)
                {
                    foreach (var config in dc.HTMLCode)
                    {
                        model.HTMLCode.SetValueFromCulture(config.Language, config.Value);
                    }
                }
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                // Audit data is filled only in this read-contract overload. The create and update
                // overloads below do not call FillModelAudit.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Transforms list of contentitem models into <paramref name="list"/>
        /// </summary>
        /// <param name="list">List to fill</param>
        /// <param name="dcs">list of data contracts</param>
        /// <returns>transformed model nodes</returns>
        public static NodeBase<ContentItemModelValueNode> Transform(NodeBase<ContentItemModelValueNode> list, CustomListDataContract<ContentItemDataContract> dcs)
        {
            // A null or empty batch returns the list argument as passed, including null, and
            // leaves its HasMoreChildNodes flag untouched.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ContentItemModelValueNode>();
                }
                // Mirrors the contract's HasMoreEntities flag onto the node, overwriting any value
                // left by an earlier batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Builds the lookup from the nodes already in the list, so calling this again with
                // an overlapping batch updates the existing models in place instead of appending
                // duplicates. ToDictionary throws if two existing nodes share an InternalUID.
                var dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (ContentItemDataContract dc in dcs.Items)
                {
                    // Example: with existing UIDs A and B and an incoming batch B, C, C, the B
                    // model is refreshed in place. The first C adds a new node, and the second C
                    // is found in the dictionary and merged into that same model.
                    if (!dic.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new ContentItemModelValueNode(model));
                        // Registering the new model in the dictionary makes a repeated InternalUID
                        // later in the same batch update this node instead of adding a second one.
                        dic.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is not needed because the existing model instance is
                        // updated in place and its node already references it.
                        Transform(dic[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Transforms <paramref name="model"/> to needed form
        /// </summary>
        /// <param name="model">model to transform</param>
        /// <param name="dc">data contract to transform</param>
        /// <returns>transformed model</returns>
        public static ContentItemModel Transform(ContentItemModel model, ContentItemCreateDataContract dc)
        {
            // Fills the same fields as the read-contract overload, including the
            // Value/OriginalValue baseline, but sets no audit data.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ContentItemModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                if (dc.HTMLCode != null)
                {
                    foreach (var config in dc.HTMLCode)
                    {
                        // Each entry goes to HTMLCode under its Language, and no OriginalValue is
                        // set for these entries.
                        model.HTMLCode.SetValueFromCulture(config.Language, config.Value);
                    }
                }
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
            }
            return model;
        }

        /// <summary>
        /// Transforms list of contentitem models into <paramref name="list"/>
        /// </summary>
        /// <param name="list">List to fill</param>
        /// <param name="dcs">list of data contracts</param>
        /// <returns>transformed model nodes</returns>
        public static NodeBase<ContentItemModelValueNode> Transform(NodeBase<ContentItemModelValueNode> list, CustomListDataContract<ContentItemCreateDataContract> dcs)
        {
            // Uses the same merge by InternalUID as the read-contract list overload, calling the
            // create-contract Transform for each item.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ContentItemModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Lookup over the nodes already present, so an overlapping batch refreshes those
                // models instead of appending duplicates.
                var dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (ContentItemCreateDataContract dc in dcs.Items)
                {
                    if (!dic.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new ContentItemModelValueNode(model));
                        dic.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Refreshes the matched model in place, and its existing node keeps
                        // pointing at it.
                        Transform(dic[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Transforms <paramref name="model"/> to needed form
        /// </summary>
        /// <param name="model">model to transform</param>
        /// <param name="dc">data contract to transform</param>
        /// <returns>transformed model</returns>
        public static ContentItemModel Transform(ContentItemModel model, ContentItemUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ContentItemModel();
                }
                // Copies InternalUID so the list overload can match this model on later merges.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                if (dc.HTMLCode != null)
                {
                    foreach (var config in dc.HTMLCode)
                    {
                        model.HTMLCode.SetValueFromCulture(config.Language, config.Value);
                    }
                }
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                // Only the update contract carries VersionNumber, so only this overload resets it.
                // The read and create overloads leave the model's VersionNumber as it was.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Transforms list of contentitem models into <paramref name="list"/>
        /// </summary>
        /// <param name="list">List to fill</param>
        /// <param name="dcs">list of data contracts</param>
        /// <returns>transformed model nodes</returns>
        public static NodeBase<ContentItemModelValueNode> Transform(NodeBase<ContentItemModelValueNode> list, CustomListDataContract<ContentItemUpdateDataContract> dcs)
        {
            // Uses the same merge by InternalUID as the other list overloads, routing each item
            // through the update-contract Transform, so VersionNumber is refreshed as well.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ContentItemModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (ContentItemUpdateDataContract dc in dcs.Items)
                {
                    if (!dic.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new ContentItemModelValueNode(model));
                        // Registering the model here keeps a repeated InternalUID within this
                        // batch from producing a second node.
                        dic.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dic[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        #endregion

        #region GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersModel

        /// <summary>
        /// Transforms <paramref name="model"/> to needed form
        /// </summary>
        /// <param name="model">source model</param>
        /// <returns>transformed data</returns>
        public static GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersDataContract Transform(GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersModel model)
        {
            // Stays null when the model is null, so callers get null rather than an empty
            // contract.
            GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                // A field is copied only when its wrapper exists and HasValue is true. Otherwise
                // the contract keeps the default it was constructed with.
                if (model.DossierUniqueIdentifier != null && model.DossierUniqueIdentifier.HasValue)
                {
                    dc.DossierUniqueIdentifier = model.DossierUniqueIdentifier.Value;
                }

                // Follows the same rule for CompanyCode: a missing wrapper or one without a value
                // leaves the contract field at its default.
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }

                // Follows the same rule for UserCode.
                if (model.UserCode != null && model.UserCode.HasValue)
                {
                    dc.UserCode = model.UserCode.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Transforms <paramref name="models"/> to needed form
        /// </summary>
        /// <param name="models">source model</param>
        /// <returns>transformed data</returns>
        public static CustomListDataContract<GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersDataContract> Transform(NodeBase<GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersModelValueNode> models)
        {
            CustomListDataContract<GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersDataContract> dcs = null;
            // A null list, or one without child nodes, gives null instead of an empty contract
            // list.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersDataContract>();
                // Items has to be created before the loop, because the loop adds to it directly.
                dcs.Items = new CustomList<GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersDataContract>();
                foreach (GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersModelValueNode node in models.ChildNodes)
                {
                    // Each node's Value goes through the single-model overload above, so a node
                    // whose Value is null adds a null entry and the output keeps the node order.
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Transforms <paramref name="dc"/> to <paramref name="model"/>
        /// </summary>
        /// <param name="model">model to fill</param>
        /// <param name="dc">data to read from</param>
        /// <returns>filled model</returns>
        public static GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersModel Transform(GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersModel model, GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersDataContract dc)
        {
            // Runs in the opposite direction of the model-to-contract overload, filling or
            // creating a model from the contract. A null contract returns the model as passed.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersModel();
                }
                // InternalUID is always copied, even when every other field of the contract is
                // null.
                model.InternalUID = dc.InternalUID;

                // A null contract field is skipped, so the model keeps its current Value and
                // OriginalValue for that field. A non-null field becomes both the Value and the
                // OriginalValue.
                if (dc.DossierUniqueIdentifier != null)
                {
                    model.DossierUniqueIdentifier.Value = dc.DossierUniqueIdentifier;
                    model.DossierUniqueIdentifier.OriginalValue = model.DossierUniqueIdentifier.Value;
                }

                // Same rule for CompanyCode: only a non-null contract value replaces the model's
                // value and baseline.
                if (dc.CompanyCode != null)
                {
                    model.CompanyCode.Value = dc.CompanyCode;
                    model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                }

                // Same rule for UserCode.
                if (dc.UserCode != null)
                {
                    model.UserCode.Value = dc.UserCode;
                    model.UserCode.OriginalValue = model.UserCode.Value;
                }
            }
            // Returns the model argument, or the new instance created above, so a caller that
            // passed null must use the result.
            return model;
        }

        #endregion
    }
}

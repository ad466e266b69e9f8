/*
 * Converts records between UI-side models and service data contracts for three record kinds: the
 * starred-object query result, the user-action enum record and the string value pair.
 * Model-to-contract overloads build a new contract, copying InternalUID and only those wrapped
 * fields that exist and report HasValue. Contract-to-model overloads fill a given or new model and
 * set each field's OriginalValue to its new Value, so loaded data starts as the baseline. List
 * overloads walk NodeBase child nodes outward, or merge contracts back into a node list keyed by
 * InternalUID, updating matches in place and appending the rest. Create contracts carry no audit
 * data, and update contracts add VersionNumber.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public static partial class CommonModelsAdapter
    {
        #region GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetModel

        /// <summary>
        /// Returns null for a null model, otherwise a new contract; IsStarred is copied only when
        /// its wrapper exists and reports HasValue, so an unset flag leaves the contract field as
        /// constructed.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.Services.Contracts.Common.GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetDataContract Transform(GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetModel model)
        {
            global::Fenlalio.CommonLibrary.Services.Contracts.Common.GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new global::Fenlalio.CommonLibrary.Services.Contracts.Common.GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // Both checks must pass before the two-level .Value.Value read, which reaches the
                // inner value held by the wrapper's own Value.
                if (model.IsStarred != null && model.IsStarred.HasValue)
                {
                    dc.IsStarred = model.IsStarred.Value.Value;
                }

            }
            return dc;
        }
        /// <summary>
        /// Returns null rather than an empty list when models is null or has no child nodes, so
        /// callers must handle null; each child node's Value is converted in order by the
        /// single-model overload above.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Common.GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetDataContract> Transform(NodeBase<GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetModelValueNode> models)
        {
            global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Common.GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Common.GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetDataContract>();
                dcs.Items = new CustomList<global::Fenlalio.CommonLibrary.Services.Contracts.Common.GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetDataContract>();
                foreach (GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetModelValueNode node in models.ChildNodes)
                {
                    // A child node whose Value is null produces a null entry in Items, because the
                    // single-model overload returns null for it.
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// A null dc returns model unchanged, which may be null; otherwise a null model is replaced
        /// by a new one that is filled and returned.
        /// </summary>
        public static GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetModel Transform(GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetModel model, global::Fenlalio.CommonLibrary.Services.Contracts.Common.GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                // The IsStarred wrapper is written without a null check, so it must already exist
                // on the model instance.
                model.IsStarred.Value = dc.IsStarred;
                // Value and OriginalValue match right after loading; for example dc.IsStarred true
                // leaves both set to true.
                model.IsStarred.OriginalValue = model.IsStarred.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges a contract list into an existing node list; when dcs is null or has a Count of
        /// zero, list is returned untouched, including a null list.
        /// </summary>
        public static NodeBase<GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetModelValueNode> Transform(NodeBase<GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetModelValueNode> list, global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Common.GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetModelValueNode>();
                }
                // The paging flag follows the latest batch, so it is overwritten even when every
                // contract updates an existing node.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing children are indexed by their model's InternalUID; ToDictionary throws
                // if two children already share an InternalUID, so the list must hold distinct
                // ids.
                Dictionary<Guid, GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetModel> dict = list.ToDictionary((o => o.Value.InternalUID), (o => o.Value));
                foreach (var dc in dcs.Items)
                {
                    // Contracts whose InternalUID is not yet indexed become new nodes appended at
                    // the end of the list, in the order they arrive.
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform((GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetModel)null, dc);
                        list.AddChildNode(new GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetModelValueNode(model));
                        // Indexing the new model at once means a later contract with the same
                        // InternalUID in the same batch updates it instead of adding a second
                        // node; for items A, B, A the list gains two nodes and A ends with the
                        // second A's values.
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model is mutated in place, so the returned reference is not
                        // needed; the node keeps its position in the list.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        #endregion

        #region MetaUserActionEnumsModel

        /// <summary>
        /// Builds the read contract from InternalUID, Id when present, and then the audit fields
        /// copied by ModelHelper.FillAuditData.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.Services.Contracts.Common.MetaUserActionEnumsDataContract Transform(MetaUserActionEnumsModel model)
        {
            global::Fenlalio.CommonLibrary.Services.Contracts.Common.MetaUserActionEnumsDataContract dc = null;
            if (model != null)
            {
                dc = new global::Fenlalio.CommonLibrary.Services.Contracts.Common.MetaUserActionEnumsDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                
                // Only this read contract receives audit data; the create and update conversions
                // below copy just the identifying fields.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }
        /// <summary>
        /// Same list pattern as the starred-object overload: null when there are no child nodes,
        /// otherwise one contract per child, in order.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Common.MetaUserActionEnumsDataContract> Transform(NodeBase<MetaUserActionEnumsModelValueNode> models)
        {
            global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Common.MetaUserActionEnumsDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Common.MetaUserActionEnumsDataContract>();
                dcs.Items = new CustomList<global::Fenlalio.CommonLibrary.Services.Contracts.Common.MetaUserActionEnumsDataContract>();
                foreach (MetaUserActionEnumsModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }
        /// <summary>
        /// The create contract carries InternalUID and Id only, with no audit data and no
        /// VersionNumber.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.Services.Contracts.Common.MetaUserActionEnumsCreateDataContract TransformToCreate(MetaUserActionEnumsModel model)
        {
            global::Fenlalio.CommonLibrary.Services.Contracts.Common.MetaUserActionEnumsCreateDataContract dc = null;
            if (model != null)
            {
                dc = new global::Fenlalio.CommonLibrary.Services.Contracts.Common.MetaUserActionEnumsCreateDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                
            }
            return dc;
        }
        /// <summary>
        /// Returns null for a null or childless node list; otherwise each child is converted with
        /// TransformToCreate.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Common.MetaUserActionEnumsCreateDataContract> TransformToCreate(NodeBase<MetaUserActionEnumsModelValueNode> models)
        {
            global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Common.MetaUserActionEnumsCreateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Common.MetaUserActionEnumsCreateDataContract>();
                dcs.Items = new CustomList<global::Fenlalio.CommonLibrary.Services.Contracts.Common.MetaUserActionEnumsCreateDataContract>();
                foreach (MetaUserActionEnumsModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(node.Value));
                }
            }
            return dcs;
        }
        /// <summary>
        /// The update contract carries InternalUID, Id and VersionNumber, each wrapped field copied
        /// only when it is present.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.Services.Contracts.Common.MetaUserActionEnumsUpdateDataContract TransformToUpdate(MetaUserActionEnumsModel model)
        {
            global::Fenlalio.CommonLibrary.Services.Contracts.Common.MetaUserActionEnumsUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new global::Fenlalio.CommonLibrary.Services.Contracts.Common.MetaUserActionEnumsUpdateDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                // VersionNumber is skipped when the model lacks one, leaving the contract's field
                // as constructed.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
                
            }
            return dc;
        }
        /// <summary>
        /// Returns null for a null or childless node list; otherwise each child is converted with
        /// TransformToUpdate.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Common.MetaUserActionEnumsUpdateDataContract> TransformToUpdate(NodeBase<MetaUserActionEnumsModelValueNode> models)
        {
            global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Common.MetaUserActionEnumsUpdateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Common.MetaUserActionEnumsUpdateDataContract>();
                dcs.Items = new CustomList<global::Fenlalio.CommonLibrary.Services.Contracts.Common.MetaUserActionEnumsUpdateDataContract>();
                foreach (MetaUserActionEnumsModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(node.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Reads the read contract back into a model: Id is copied unconditionally with its
        /// baseline, then ModelAdapterHelper.FillModelAudit copies audit data from dc.
        /// </summary>
        public static MetaUserActionEnumsModel Transform(MetaUserActionEnumsModel model, global::Fenlalio.CommonLibrary.Services.Contracts.Common.MetaUserActionEnumsDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new MetaUserActionEnumsModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue to the just-assigned Value makes the loaded Id the
                // baseline; for dc.Id 7, both Value and OriginalValue become 7.
                model.Id.OriginalValue = model.Id.Value;
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Merge for read contracts, following the same add-or-update-by-InternalUID rules as the
        /// starred-object merge.
        /// </summary>
        public static NodeBase<MetaUserActionEnumsModelValueNode> Transform(NodeBase<MetaUserActionEnumsModelValueNode> list, global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Common.MetaUserActionEnumsDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<MetaUserActionEnumsModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, MetaUserActionEnumsModel> dict = list.ToDictionary((o => o.Value.InternalUID), (o => o.Value));
                foreach (var dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        // The typed null makes this call create a fresh model through the
                        // single-record overload for read contracts.
                        var model = Transform((MetaUserActionEnumsModel)null, dc);
                        list.AddChildNode(new MetaUserActionEnumsModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Reads a create contract back into a model; only InternalUID and Id are set, and no audit
        /// data is copied.
        /// </summary>
        public static MetaUserActionEnumsModel Transform(MetaUserActionEnumsModel model, global::Fenlalio.CommonLibrary.Services.Contracts.Common.MetaUserActionEnumsCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new MetaUserActionEnumsModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
            }
            return model;
        }

        /// <summary>
        /// Merge for create contracts; new ids become appended nodes and known ids are refreshed
        /// through the create-contract overload.
        /// </summary>
        public static NodeBase<MetaUserActionEnumsModelValueNode> Transform(NodeBase<MetaUserActionEnumsModelValueNode> list, global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Common.MetaUserActionEnumsCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<MetaUserActionEnumsModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, MetaUserActionEnumsModel> dict = list.ToDictionary((o => o.Value.InternalUID), (o => o.Value));
                foreach (var dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        // The typed null makes this call create a fresh model through the
                        // single-record overload for create contracts.
                        var model = Transform((MetaUserActionEnumsModel)null, dc);
                        list.AddChildNode(new MetaUserActionEnumsModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Reads an update contract back into a model; unlike the model-to-contract direction,
        /// VersionNumber is copied without any presence check.
        /// </summary>
        public static MetaUserActionEnumsModel Transform(MetaUserActionEnumsModel model, global::Fenlalio.CommonLibrary.Services.Contracts.Common.MetaUserActionEnumsUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new MetaUserActionEnumsModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.VersionNumber.Value = dc.VersionNumber;
                // VersionNumber gets the same baseline treatment as Id, so both fields match their
                // original values after the load.
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Merge for update contracts; matched models get their Id and VersionNumber overwritten,
        /// and other fields stay as they were.
        /// </summary>
        public static NodeBase<MetaUserActionEnumsModelValueNode> Transform(NodeBase<MetaUserActionEnumsModelValueNode> list, global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Common.MetaUserActionEnumsUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<MetaUserActionEnumsModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, MetaUserActionEnumsModel> dict = list.ToDictionary((o => o.Value.InternalUID), (o => o.Value));
                foreach (var dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        // The typed null makes this call create a fresh model through the
                        // single-record overload for update contracts.
                        var model = Transform((MetaUserActionEnumsModel)null, dc);
                        list.AddChildNode(new MetaUserActionEnumsModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        #endregion

        #region StringValuePairModel

        /// <summary>
        /// Returns null for a null model; Key, Value and Id are copied only when their wrappers
        /// exist and report HasValue, and audit data follows.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.Services.Contracts.Common.StringValuePairDataContract Transform(StringValuePairModel model)
        {
            global::Fenlalio.CommonLibrary.Services.Contracts.Common.StringValuePairDataContract dc = null;
            if (model != null)
            {
                dc = new global::Fenlalio.CommonLibrary.Services.Contracts.Common.StringValuePairDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // Key and Value are read through one .Value level, while Id below needs two, so
                // their wrappers expose different value shapes.
                if (model.Key != null && model.Key.HasValue)
                {
                    dc.Key = model.Key.Value;
                }
                // Here model.Value is the pair's value wrapper, and its own .Value holds the
                // content copied into dc.Value.
                if (model.Value != null && model.Value.HasValue)
                {
                    dc.Value = model.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                
                // Audit fields are copied after the field copies, as in the user-action read
                // conversion.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }
        #endregion
    }
}

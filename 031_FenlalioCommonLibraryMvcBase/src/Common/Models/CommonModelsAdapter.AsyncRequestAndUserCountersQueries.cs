/*
 * Converts between MVC models and service data contracts for four record kinds: LOV master
 * updates, async-request query parameters, user-counter result sets and select options. Each model
 * field is a wrapper with Value, OriginalValue and HasValue. Model-to-contract methods copy a
 * field only when its wrapper exists and HasValue is true. Contract-to-model methods set Value and
 * then copy it into OriginalValue, so a freshly loaded model starts out unmodified. The list
 * overloads build a contract list from a node's children, or merge a contract page into a node by
 * InternalUID, reusing one-record converters of the same name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public static partial class CommonModelsAdapter
    {
        /// <summary>
        /// Fills a model from the contract, creating the model only when none is given. If dc is
        /// null, the model comes back untouched, and that can be null. Every assigned field gets
        /// OriginalValue equal to its new Value, which makes it the baseline for later change
        /// checks.
        /// </summary>
        public static LovMasterModel Transform(LovMasterModel model, Fenlalio.CommonLibrary.Services.Contracts.Common.LovMasterUpdateDataContract dc)
        {
            if (dc != null)
            {
                // Creating a model only when none is passed lets the list merge below update
                // existing instances in place.
                if (model == null)
                    model = new LovMasterModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Label.Value = dc.Label;
                model.Label.OriginalValue = model.Label.Value;
                // Description and PublicOperationCode are copied only when non-null, so a model
                // that is being refreshed keeps its earlier values for these when the contract
                // leaves them null.
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                if (dc.PublicOperationCode != null)
                {
                    model.PublicOperationCode.Value = dc.PublicOperationCode;
                    model.PublicOperationCode.OriginalValue = model.PublicOperationCode.Value;
                }
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }
        /// <summary>
        /// Merges one page of contracts into a node tree. A null or empty dcs returns list as
        /// passed, even when that is null, and HasMoreChildNodes is left alone.
        /// </summary>
        public static NodeBase<LovMasterModelValueNode> Transform(NodeBase<LovMasterModelValueNode> list, CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.LovMasterUpdateDataContract> dcs)
        {
            if (dcs != null)
            {
                if (dcs.Count > 0)
                {
                    if (list == null)
                        list = new NodeBase<LovMasterModelValueNode>();

                    // The latest page overwrites the flag, so it reflects only the most recent
                    // merge.
                    list.HasMoreChildNodes = dcs.HasMoreEntities;
                    // Index of the models already in the tree, keyed by InternalUID; ToDictionary
                    // throws if two existing children share an InternalUID.
                    Dictionary<Guid, LovMasterModel> dicModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                    LovMasterModel model;
                    foreach (var d in dcs.Items)
                    {
                        // Example: the tree holds A and B and the page holds B and C. B is updated
                        // in place and C is appended, giving A, B, C. Because new models are also
                        // added to the index, a second contract with the same InternalUID in one
                        // page updates the node just created instead of adding another.
                        if (!dicModels.ContainsKey(d.InternalUID))
                        {
                            model = Transform(null, d);
                            list.AddChildNode(new LovMasterModelValueNode(model));
                            dicModels.Add(d.InternalUID, model);
                        }
                        else
                        {
                            Transform(dicModels[d.InternalUID], d);
                        }
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Builds a request contract from the model, or returns null for a null model. A field
        /// whose wrapper is null or has no value is skipped, so the contract keeps that property's
        /// default.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.AsyncRequestGetByCompanyUserAndEntityIdQueryParametersDataContract Transform(AsyncRequestGetByCompanyUserAndEntityIdQueryParametersModel model)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Common.AsyncRequestGetByCompanyUserAndEntityIdQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Common.AsyncRequestGetByCompanyUserAndEntityIdQueryParametersDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.CompanyCode != null)
                {
                    if (model.CompanyCode.HasValue)
                        dc.CompanyCode = model.CompanyCode.Value;
                }
                if (model.UserCode != null)
                {
                    if (model.UserCode.HasValue)
                        dc.UserCode = model.UserCode.Value;
                }
                // EntityIdentifier's wrapper holds a nullable value, which is unwrapped with the
                // second .Value.
                if (model.EntityIdentifier != null)
                {
                    if (model.EntityIdentifier.HasValue)
                        dc.EntityIdentifier = model.EntityIdentifier.Value.Value;
                }
                if (model.EntityType != null)
                {
                    if (model.EntityType.HasValue)
                        dc.EntityType = model.EntityType.Value;
                }
                if (model.GetAuditFields != null)
                {
                    if (model.GetAuditFields.HasValue)
                        dc.GetAuditFields = model.GetAuditFields.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Converts each child node's model in child order. A null node or one with no children
        /// gives null, not an empty list. HasMoreChildNodes is not carried into the contract list.
        /// </summary>
        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.AsyncRequestGetByCompanyUserAndEntityIdQueryParametersDataContract> Transform(NodeBase<AsyncRequestGetByCompanyUserAndEntityIdQueryParametersModelValueNode> models)
        {
            CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.AsyncRequestGetByCompanyUserAndEntityIdQueryParametersDataContract> list = null;
            if (models != null)
            {
                if (models.HasChildNodes)
                {
                    list = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.AsyncRequestGetByCompanyUserAndEntityIdQueryParametersDataContract>();
                    list.Items = new Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Common.AsyncRequestGetByCompanyUserAndEntityIdQueryParametersDataContract>();
                    foreach (var o in models.ChildNodes)
                    {
                        list.Items.Add(Transform(o.Value));
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Fills a query-parameter model from the contract, creating it when null. CompanyCode,
        /// UserCode, EntityIdentifier and EntityType are always overwritten, even with empty
        /// contract values.
        /// </summary>
        public static AsyncRequestGetByCompanyUserAndEntityIdQueryParametersModel Transform(AsyncRequestGetByCompanyUserAndEntityIdQueryParametersModel model, Fenlalio.CommonLibrary.Services.Contracts.Common.AsyncRequestGetByCompanyUserAndEntityIdQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new AsyncRequestGetByCompanyUserAndEntityIdQueryParametersModel();

                model.InternalUID =  dc.InternalUID;
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                model.UserCode.Value = dc.UserCode;
                model.UserCode.OriginalValue = model.UserCode.Value;
                model.EntityIdentifier.Value = dc.EntityIdentifier;
                model.EntityIdentifier.OriginalValue = model.EntityIdentifier.Value;
                model.EntityType.Value = dc.EntityType;
                model.EntityType.OriginalValue = model.EntityType.Value;
                // GetAuditFields is nullable on the contract. When it has no value, a refreshed
                // model keeps its earlier setting and baseline.
                if (dc.GetAuditFields.HasValue)
                {
                    model.GetAuditFields.Value = dc.GetAuditFields;
                    model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
                }
            }
            return model;
        }
        /// <summary>
        /// Same merge rule as the LOV list: existing models are refreshed by InternalUID, new ones
        /// are appended, and a null or empty page leaves list as passed.
        /// </summary>
        public static NodeBase<AsyncRequestGetByCompanyUserAndEntityIdQueryParametersModelValueNode> Transform(NodeBase<AsyncRequestGetByCompanyUserAndEntityIdQueryParametersModelValueNode> list, CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.AsyncRequestGetByCompanyUserAndEntityIdQueryParametersDataContract> dcs)
        {
            if (dcs != null)
            {
                if (dcs.Count > 0)
                {
                    if (list == null)
                        list = new NodeBase<AsyncRequestGetByCompanyUserAndEntityIdQueryParametersModelValueNode>();

                    list.HasMoreChildNodes = dcs.HasMoreEntities;
                    Dictionary<Guid, AsyncRequestGetByCompanyUserAndEntityIdQueryParametersModel> dicModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                    AsyncRequestGetByCompanyUserAndEntityIdQueryParametersModel model;
                    foreach (var d in dcs.Items)
                    {
                        if (!dicModels.ContainsKey(d.InternalUID))
                        {
                            model = Transform(null, d);
                            list.AddChildNode(new AsyncRequestGetByCompanyUserAndEntityIdQueryParametersModelValueNode(model));
                            dicModels.Add(d.InternalUID, model);
                        }
                        else
                        {
                            Transform(dicModels[d.InternalUID], d);
                        }
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Builds a counter result contract from the model, or returns null for a null model.
        /// NrCountersToUpdate is unwrapped twice because its wrapper holds a nullable value. It is
        /// copied only when present, so otherwise the contract keeps its default.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.GetUserCountersToBeUpdatedQueryResultSetDataContract Transform(GetUserCountersToBeUpdatedQueryResultSetModel model)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Common.GetUserCountersToBeUpdatedQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Common.GetUserCountersToBeUpdatedQueryResultSetDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.NrCountersToUpdate != null)
                {
                    if (model.NrCountersToUpdate.HasValue)
                        dc.NrCountersToUpdate = model.NrCountersToUpdate.Value.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Same shape as the other node-to-list converters: null or childless input gives null.
        /// Otherwise each child's model is converted by the single-model overload above.
        /// </summary>
        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.GetUserCountersToBeUpdatedQueryResultSetDataContract> Transform(NodeBase<GetUserCountersToBeUpdatedQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.GetUserCountersToBeUpdatedQueryResultSetDataContract> list = null;
            if (models != null)
            {
                if (models.HasChildNodes)
                {
                    list = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.GetUserCountersToBeUpdatedQueryResultSetDataContract>();
                    list.Items = new Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Common.GetUserCountersToBeUpdatedQueryResultSetDataContract>();
                    foreach (var o in models.ChildNodes)
                    {
                        list.Items.Add(Transform(o.Value));
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// NrCountersToUpdate is always overwritten and rebaselined, so an existing model cannot
        /// keep an older count after a refresh.
        /// </summary>
        public static GetUserCountersToBeUpdatedQueryResultSetModel Transform(GetUserCountersToBeUpdatedQueryResultSetModel model, Fenlalio.CommonLibrary.Services.Contracts.Common.GetUserCountersToBeUpdatedQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new GetUserCountersToBeUpdatedQueryResultSetModel();

                model.InternalUID =  dc.InternalUID;
                model.NrCountersToUpdate.Value = dc.NrCountersToUpdate;
                model.NrCountersToUpdate.OriginalValue = model.NrCountersToUpdate.Value;
            }
            return model;
        }
        /// <summary>
        /// Merges counter result pages by InternalUID. Known rows are refreshed in place, unseen
        /// rows become new child nodes, and HasMoreChildNodes takes the page's HasMoreEntities.
        /// </summary>
        public static NodeBase<GetUserCountersToBeUpdatedQueryResultSetModelValueNode> Transform(NodeBase<GetUserCountersToBeUpdatedQueryResultSetModelValueNode> list, CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.GetUserCountersToBeUpdatedQueryResultSetDataContract> dcs)
        {
            if (dcs != null)
            {
                if (dcs.Count > 0)
                {
                    if (list == null)
                        list = new NodeBase<GetUserCountersToBeUpdatedQueryResultSetModelValueNode>();

                    list.HasMoreChildNodes = dcs.HasMoreEntities;
                    Dictionary<Guid, GetUserCountersToBeUpdatedQueryResultSetModel> dicModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                    GetUserCountersToBeUpdatedQueryResultSetModel model;
                    foreach (var d in dcs.Items)
                    {
                        if (!dicModels.ContainsKey(d.InternalUID))
                        {
                            model = Transform(null, d);
                            list.AddChildNode(new GetUserCountersToBeUpdatedQueryResultSetModelValueNode(model));
                            dicModels.Add(d.InternalUID, model);
                        }
                        else
                        {
                            Transform(dicModels[d.InternalUID], d);
                        }
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Builds a select-option contract from the model, or returns null for a null model. Text
        /// and Icon are copied directly. Value and Id hold nullable values and are unwrapped twice.
        /// A field whose wrapper is missing or empty is left at the contract default.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.SelectOptionModelDataContract Transform(SelectOptionModelModel model)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Common.SelectOptionModelDataContract dc = null;
            if (model != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Common.SelectOptionModelDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.Text != null)
                {
                    if (model.Text.HasValue)
                        dc.Text = model.Text.Value;
                }
                if (model.Value != null)
                {
                    if (model.Value.HasValue)
                        dc.Value = model.Value.Value.Value;
                }
                if (model.Icon != null)
                {
                    if (model.Icon.HasValue)
                        dc.Icon = model.Icon.Value;
                }
                if (model.Id != null)
                {
                    if (model.Id.HasValue)
                        dc.Id = model.Id.Value.Value;
                }

                // Of the converters here, only this one also passes the contract and model to
                // ModelHelper.FillAuditData. It runs after all the field copies.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }
        
    }
}

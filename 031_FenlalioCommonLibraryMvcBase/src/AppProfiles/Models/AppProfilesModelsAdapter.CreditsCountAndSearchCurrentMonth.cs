/*
 * Maps credit-count and current-month point-activity records between tree-based view models and
 * service data contracts, in both directions. Single-item Transform overloads copy each field into
 * a model's Value and OriginalValue, creating the model when none is passed. List overloads merge
 * a contract list into an existing node tree by InternalUID, reusing the single-item overloads for
 * each entry. The model-to-contract direction walks the tree's child nodes and builds a
 * CustomListDataContract, returning null instead of an empty list when there is nothing to
 * convert. All methods are static and share no state beyond the objects passed in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;
using Fenlalio.CommonLibrary.SOA;



namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    public static partial class AppProfilesModelsAdapter
    {
        /// <summary>
        /// Transform model list to Credits Count UpdateDataContract
        /// </summary>
        /// <param name="models">Models to transform</param>
        /// <returns>Custom list dataContract of Credits Count UpdateDataContracts</returns>
        public static CustomListDataContract<CreditsCountUpdateDataContract> TransformToUpdate(NodeBase<CreditsCountModelValueNode> models)
        {
            // Stays null unless there are child nodes, so callers get null rather than an empty
            // list for a null or childless tree.
            CustomListDataContract<CreditsCountUpdateDataContract> list = null;

            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<CreditsCountUpdateDataContract>();
                list.Items = new CustomList<CreditsCountUpdateDataContract>();

                // Each child node's Value is converted by the single-model TransformToUpdate
                // overload, and Items keeps the tree's child order.
                foreach (var modelNode in models.ChildNodes)
                {
                    list.Items.Add(TransformToUpdate(modelNode.Value));
                }
            }

            return list;

        }

        /// <summary>
        /// Transform data contract to model.
        /// </summary>
        /// <param name="model">Model to map to; created when null.</param>
        /// <param name="dc">Data contract to transform.</param>
        /// <returns>The mapped model.</returns>
        public static CreditsCountModel Transform(CreditsCountModel model, CreditsCountDataContract dc)
        {
            // A null contract makes the method a no-op: the passed model, which may itself be
            // null, is returned untouched.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CreditsCountModel();
                }
                // InternalUID is copied because the list overloads use it as the key to match
                // contracts with existing models.
                model.InternalUID = dc.InternalUID;

                // Value and OriginalValue are set to the same value, so after mapping the model
                // shows no difference between its current and original state; only later edits
                // make them differ.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.ActionType.Value = dc.ActionType;
                model.ActionType.OriginalValue = model.ActionType.Value;
                // NumberOfCredits is the only guarded field: a null in the contract keeps whatever
                // the model already holds, while ActionType and NumberOfCreditsByMonth are
                // overwritten even when null.
                if (dc.NumberOfCredits != null)
                {
                    model.NumberOfCredits.Value = dc.NumberOfCredits;
                    model.NumberOfCredits.OriginalValue = model.NumberOfCredits.Value;
                }
                model.NumberOfCreditsByMonth.Value = dc.NumberOfCreditsByMonth;
                model.NumberOfCreditsByMonth.OriginalValue = model.NumberOfCreditsByMonth.Value;
            
                // Audit fields are filled only in this overload; the create and update contract
                // overloads below do not make this call.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Transform list of Data contracts to Model list
        /// </summary>
        /// <param name="list">Model list to map to</param>
        /// <param name="dcs">Data contract list to map from</param>
        /// <returns>Model list</returns>
        public static NodeBase<CreditsCountModelValueNode> Transform(NodeBase<CreditsCountModelValueNode> list, CustomListDataContract<CreditsCountDataContract> dcs)
        {
            // A null or empty contract list changes nothing, not even HasMoreChildNodes, and
            // returns the list as passed, which can be null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CreditsCountModelValueNode>();
                }

                // The paging flag is taken from the contract list, replacing any earlier value on
                // the tree.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the tree's current models by InternalUID; ToDictionary throws if two
                // existing nodes share an InternalUID.
                Dictionary<Guid, CreditsCountModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                CreditsCountModel tempModel;
                foreach (var dc in dcs.Items)
                {

                    // Example: the tree holds A and the contracts are A, B, B. A is updated in
                    // place, the first B adds a new node, and the second B finds that node through
                    // the dictionary and updates it. The tree ends as A, B with no duplicate.
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        tempModel = Transform(null, dc);
                        list.AddChildNode(new CreditsCountModelValueNode(tempModel));
                        // Recording the new model is what lets a later contract with the same
                        // InternalUID update it instead of adding a second node.
                        models.Add(dc.InternalUID, tempModel);
                    }
                    else
                    {
                        // The return value is ignored because the existing model is changed in
                        // place.
                        Transform(models[dc.InternalUID], dc);
                    }
                }

            }

            return list;
        }

        /// <summary>
        /// Transform data contract to model.
        /// </summary>
        /// <param name="model">Model to map to; created when null.</param>
        /// <param name="dc">Data contract to transform.</param>
        /// <returns>The mapped model.</returns>
        public static CreditsCountModel Transform(CreditsCountModel model, CreditsCountCreateDataContract dc)
        {
            // With a null contract the passed model, or null, is returned as is.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CreditsCountModel();
                }
                // Same mapping as the plain contract overload but without FillModelAudit, so audit
                // fields on the model keep their earlier values.
                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.ActionType.Value = dc.ActionType;
                model.ActionType.OriginalValue = model.ActionType.Value;
                if (dc.NumberOfCredits != null)
                {
                    model.NumberOfCredits.Value = dc.NumberOfCredits;
                    model.NumberOfCredits.OriginalValue = model.NumberOfCredits.Value;
                }
                model.NumberOfCreditsByMonth.Value = dc.NumberOfCreditsByMonth;
                model.NumberOfCreditsByMonth.OriginalValue = model.NumberOfCreditsByMonth.Value;
            

            }

            return model;
        }

        /// <summary>
        /// Transform list of Data contracts to Model list
        /// </summary>
        /// <param name="list">Model list to map to</param>
        /// <param name="dcs">Data contract list to map from</param>
        /// <returns>Model list</returns>
        public static NodeBase<CreditsCountModelValueNode> Transform(NodeBase<CreditsCountModelValueNode> list, CustomListDataContract<CreditsCountCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CreditsCountModelValueNode>();
                }

                // Merge follows the same rules as the plain contract list overload: update by
                // InternalUID, append unknown entries, and set the paging flag.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, CreditsCountModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                CreditsCountModel tempModel;
                foreach (var dc in dcs.Items)
                {

                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        tempModel = Transform(null, dc);
                        list.AddChildNode(new CreditsCountModelValueNode(tempModel));
                        models.Add(dc.InternalUID, tempModel);
                    }
                    else
                    {
                        Transform(models[dc.InternalUID], dc);
                    }
                }

            }

            return list;
        }

        /// <summary>
        /// Transform data contract to model.
        /// </summary>
        /// <param name="model">Model to map to; created when null.</param>
        /// <param name="dc">Data contract to transform.</param>
        /// <returns>The mapped model.</returns>
        public static CreditsCountModel Transform(CreditsCountModel model, CreditsCountUpdateDataContract dc)
        {
            // With a null contract the passed model, or null, is returned as is.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CreditsCountModel();
                }
                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.ActionType.Value = dc.ActionType;
                model.ActionType.OriginalValue = model.ActionType.Value;
                if (dc.NumberOfCredits != null)
                {
                    model.NumberOfCredits.Value = dc.NumberOfCredits;
                    model.NumberOfCredits.OriginalValue = model.NumberOfCredits.Value;
                }
                model.NumberOfCreditsByMonth.Value = dc.NumberOfCreditsByMonth;
                model.NumberOfCreditsByMonth.OriginalValue = model.NumberOfCreditsByMonth.Value;
            

                // Of the three single-item credit-count overloads, only this one copies
                // VersionNumber, which is mirrored into the model the same way as the other
                // fields.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Transform list of Data contracts to Model list
        /// </summary>
        /// <param name="list">Model list to map to</param>
        /// <param name="dcs">Data contract list to map from</param>
        /// <returns>Model list</returns>
        public static NodeBase<CreditsCountModelValueNode> Transform(NodeBase<CreditsCountModelValueNode> list, CustomListDataContract<CreditsCountUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CreditsCountModelValueNode>();
                }

                // Same InternalUID merge as above, here routing each entry to the update-contract
                // overload so VersionNumber is copied too.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, CreditsCountModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                CreditsCountModel tempModel;
                foreach (var dc in dcs.Items)
                {

                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        tempModel = Transform(null, dc);
                        list.AddChildNode(new CreditsCountModelValueNode(tempModel));
                        models.Add(dc.InternalUID, tempModel);
                    }
                    else
                    {
                        Transform(models[dc.InternalUID], dc);
                    }
                }

            }

            return list;
        }

        /// <summary>
        /// Transform model to Point Activity Detail Search CurrentMonthQueryResultSetDataContract
        /// </summary>
        /// <param name="model">Model to transform</param>
        /// <returns>PointActivityDetailSearchCurrentMonthQueryResultSetDataContract</returns>
        public static PointActivityDetailSearchCurrentMonthQueryResultSetDataContract Transform(PointActivityDetailSearchCurrentMonthQueryResultSetModel model)
        {
            // A null model yields a null contract.
            PointActivityDetailSearchCurrentMonthQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new PointActivityDetailSearchCurrentMonthQueryResultSetDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // Credit, Debit and NotCharged are wrappers around a nullable value. The wrapper
                // is checked for null, then for HasValue, and Value.Value unwraps the underlying
                // number. When either check fails, the contract field is left unassigned.
                if (model.Credit != null && model.Credit.HasValue)
                {
                    dc.Credit = model.Credit.Value.Value;
                }
                if (model.Debit != null && model.Debit.HasValue)
                {
                    dc.Debit = model.Debit.Value.Value;
                }
                if (model.NotCharged != null && model.NotCharged.HasValue)
                {
                    dc.NotCharged = model.NotCharged.Value.Value;
                }
            }

            return dc;

        }

        /// <summary>
        /// Transform list of Point Activity Detail Search CurrentMonthQueryResultSetModels to CustomList<PointActivityDetailSearchCurrentMonthQueryResultSetModel>
        /// </summary>
        /// <param name="models">Point Activity Detail Search CurrentMonthQueryResultSetModels to transform</param>
        /// <returns>Custom list dataContract of Point Activity Detail Search CurrentMonthQueryResultSetModels</returns>
        public static CustomListDataContract<PointActivityDetailSearchCurrentMonthQueryResultSetDataContract> Transform(NodeBase<PointActivityDetailSearchCurrentMonthQueryResultSetModelValueNode> models)
        {
            // As with TransformToUpdate above, null or childless input yields null rather than an
            // empty list.
            CustomListDataContract<PointActivityDetailSearchCurrentMonthQueryResultSetDataContract> list = null;

            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<PointActivityDetailSearchCurrentMonthQueryResultSetDataContract>();
                list.Items = new CustomList<PointActivityDetailSearchCurrentMonthQueryResultSetDataContract>();

                foreach (var modelNode in models.ChildNodes)
                {
                    // Each node's model goes through the single-model Transform above, so a node
                    // whose Value is null adds a null item.
                    list.Items.Add(Transform(modelNode.Value));
                }
            }

            return list;

        }

        /// <summary>
        /// Transform data contract to model.
        /// </summary>
        /// <param name="model">Model to map to; created when null.</param>
        /// <param name="dc">Data contract to transform.</param>
        /// <returns>The mapped model.</returns>
        public static PointActivityDetailSearchCurrentMonthQueryResultSetModel Transform(PointActivityDetailSearchCurrentMonthQueryResultSetModel model, PointActivityDetailSearchCurrentMonthQueryResultSetDataContract dc)
        {
            // With a null contract the passed model, or null, is returned as is.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new PointActivityDetailSearchCurrentMonthQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;

                // All three amounts are copied unconditionally, overwriting whatever the model
                // held, and each OriginalValue is reset to match.
                model.Credit.Value = dc.Credit;
                model.Credit.OriginalValue = model.Credit.Value;
                model.Debit.Value = dc.Debit;
                model.Debit.OriginalValue = model.Debit.Value;
                model.NotCharged.Value = dc.NotCharged;
                model.NotCharged.OriginalValue = model.NotCharged.Value;
            

            }

            return model;
        }

        /// <summary>
        /// Transform list of Data contracts to Model list
        /// </summary>
        /// <param name="list">Model list to map to</param>
        /// <param name="dcs">Data contract list to map from</param>
        /// <returns>Model list</returns>
        public static NodeBase<PointActivityDetailSearchCurrentMonthQueryResultSetModelValueNode> Transform(NodeBase<PointActivityDetailSearchCurrentMonthQueryResultSetModelValueNode> list, CustomListDataContract<PointActivityDetailSearchCurrentMonthQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<PointActivityDetailSearchCurrentMonthQueryResultSetModelValueNode>();
                }

                // Merge by InternalUID as in the credit-count list overloads; a repeated
                // InternalUID in the contract list updates the node created for its first
                // occurrence.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, PointActivityDetailSearchCurrentMonthQueryResultSetModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                PointActivityDetailSearchCurrentMonthQueryResultSetModel tempModel;
                foreach (var dc in dcs.Items)
                {

                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        tempModel = Transform(null, dc);
                        list.AddChildNode(new PointActivityDetailSearchCurrentMonthQueryResultSetModelValueNode(tempModel));
                        models.Add(dc.InternalUID, tempModel);
                    }
                    else
                    {
                        Transform(models[dc.InternalUID], dc);
                    }
                }

            }

            // Returns the same tree instance when one was passed, because entries are added or
            // updated in place.
            return list;
        }
    }
}

/*
 * Converts expiring-credit data between a view model, whose fields are wrappers with Value,
 * OriginalValue and HasValue, and three data contract shapes for reading, creating and updating.
 * The TransformToCreate and TransformToUpdate methods map outward and copy only fields that hold a
 * value. The Transform methods map inward and set Value and OriginalValue together. The list
 * overloads merge incoming contracts into an existing node tree matched by InternalUID. Null or
 * empty input yields null, or the tree handed in unchanged, rather than an empty result.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public static partial class CommonModelsAdapter
    {
        #region ExpiringCredits

        /// <summary>
        /// A null model returns null. Any field whose wrapper is null or lacks a value is skipped,
        /// so the contract keeps its own default for that field instead of receiving an explicit
        /// value.
        /// </summary>
        public static ExpiringCreditsCreateDataContract TransformToCreate(ExpiringCreditsModel model)
        {
            ExpiringCreditsCreateDataContract dc = null;

            if (model != null)
            {
                dc = new ExpiringCreditsCreateDataContract();

                // InternalUID is copied without a HasValue test, so the contract always carries
                // the model's identity, which the list Transform overloads use to match records.
                if (model != null) { dc.InternalUID = model.InternalUID; }

                if (((model.CompanyCode != null) && (model.CompanyCode.HasValue)))
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }

                if (((model.CreditQueueId != null) && (model.CreditQueueId.HasValue)))
                {
                    // The double .Value reads the wrapper's value and then that value's own inner
                    // value, which is the form the contract property takes.
                    dc.CreditQueueId = model.CreditQueueId.Value.Value;
                }

                if (((model.CreditQueueName != null) && (model.CreditQueueName.HasValue)))
                {
                    dc.CreditQueueName = model.CreditQueueName.Value;
                }

                if (((model.ExpiringCreditsCount != null) && (model.ExpiringCreditsCount.HasValue)))
                {
                    dc.ExpiringCreditsCount = model.ExpiringCreditsCount.Value.Value;
                }

                if (((model.Id != null) && (model.Id.HasValue)))
                {
                    dc.Id = model.Id.Value.Value;
                }

            }

            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children. Otherwise it
        /// produces one contract per child, in child order. A child whose Value is null adds a null
        /// item, because the single-model overload returns null for it.
        /// </summary>
        public static CustomListDataContract<ExpiringCreditsCreateDataContract> TransformToCreate(NodeBase<ExpiringCreditsModelValueNode> models)
        {
            CustomListDataContract<ExpiringCreditsCreateDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<ExpiringCreditsCreateDataContract>()
                {
                    Items = new CustomList<ExpiringCreditsCreateDataContract>()
                };

                foreach (ExpiringCreditsModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(node.Value));
                }
            }

            return dcs;
        }
        /// <summary>
        /// Maps the same fields as TransformToCreate and also carries VersionNumber, which only the
        /// update contract has here.
        /// </summary>
        public static ExpiringCreditsUpdateDataContract TransformToUpdate(ExpiringCreditsModel model)
        {
            ExpiringCreditsUpdateDataContract dc = null;

            if (model != null)
            {
                dc = new ExpiringCreditsUpdateDataContract();

                if (model != null) { dc.InternalUID = model.InternalUID; }

                if (((model.CompanyCode != null) && (model.CompanyCode.HasValue)))
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }

                if (((model.CreditQueueId != null) && (model.CreditQueueId.HasValue)))
                {
                    dc.CreditQueueId = model.CreditQueueId.Value.Value;
                }

                if (((model.CreditQueueName != null) && (model.CreditQueueName.HasValue)))
                {
                    dc.CreditQueueName = model.CreditQueueName.Value;
                }

                if (((model.ExpiringCreditsCount != null) && (model.ExpiringCreditsCount.HasValue)))
                {
                    dc.ExpiringCreditsCount = model.ExpiringCreditsCount.Value.Value;
                }

                if (((model.Id != null) && (model.Id.HasValue)))
                {
                    dc.Id = model.Id.Value.Value;
                }

                // VersionNumber is copied only when present; when it is missing, the update
                // contract keeps its default version.
                if ((model.VersionNumber != null) && (model.VersionNumber.HasValue))
                {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }

            }

            return dc;
        }

        /// <summary>
        /// Applies the same null-or-childless rule and child ordering as the create list overload,
        /// calling the update mapping for each child.
        /// </summary>
        public static CustomListDataContract<ExpiringCreditsUpdateDataContract> TransformToUpdate(NodeBase<ExpiringCreditsModelValueNode> models)
        {
            CustomListDataContract<ExpiringCreditsUpdateDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<ExpiringCreditsUpdateDataContract>()
                {
                    Items = new CustomList<ExpiringCreditsUpdateDataContract>()
                };

                foreach (ExpiringCreditsModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(node.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// When dc is null, the model is returned as passed, which may be null. Otherwise it fills
        /// a new model if none was given, or overwrites the given one in place and returns that
        /// same instance. Each field's OriginalValue is set to the value just copied, so both start
        /// equal after loading.
        /// </summary>
        public static ExpiringCreditsModel Transform(ExpiringCreditsModel model, ExpiringCreditsDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) { model = new ExpiringCreditsModel(); }

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id; model.Id.OriginalValue = model.Id.Value;

                model.CompanyCode.Value = dc.CompanyCode; model.CompanyCode.OriginalValue = model.CompanyCode.Value;

                model.CreditQueueId.Value = dc.CreditQueueId; model.CreditQueueId.OriginalValue = model.CreditQueueId.Value;

                model.CreditQueueName.Value = dc.CreditQueueName; model.CreditQueueName.OriginalValue = model.CreditQueueName.Value;

                model.ExpiringCreditsCount.Value = dc.ExpiringCreditsCount; model.ExpiringCreditsCount.OriginalValue = model.ExpiringCreditsCount.Value;
                // Audit data is filled only from the read contract; the create and update
                // overloads below leave audit fields untouched.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Merges contracts into the tree. For example, a tree holding A and B merged with
        /// contracts A and C updates A's model in place, appends a new node for C, and leaves B
        /// alone, giving A, B, C. Null or empty dcs returns the list untouched, including
        /// HasMoreChildNodes, and a null list stays null.
        /// </summary>
        public static NodeBase<ExpiringCreditsModelValueNode> Transform(NodeBase<ExpiringCreditsModelValueNode> list, CustomListDataContract<ExpiringCreditsDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) { list = new NodeBase<ExpiringCreditsModelValueNode>(); }
                // The paging flag comes from the incoming batch and replaces the tree's earlier
                // value.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if two existing nodes share an InternalUID, so the tree must
                // hold unique identifiers before merging.
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                ExpiringCreditsModel model; ExpiringCreditsModelValueNode node;

                foreach (ExpiringCreditsDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        // Adding the new model to the dictionary makes a later contract with the
                        // same InternalUID in this batch update that model instead of appending a
                        // second node.
                        model = Transform(null, dc); node = new ExpiringCreditsModelValueNode(model); list.AddChildNode(node); dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model object is changed in place, so its node keeps its
                        // position and the tree reflects the new values without replacing the
                        // node.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Same mapping as the read overload but without the audit fill, since the create contract
        /// is mapped only for the core fields.
        /// </summary>
        public static ExpiringCreditsModel Transform(ExpiringCreditsModel model, ExpiringCreditsCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) { model = new ExpiringCreditsModel(); }

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id; model.Id.OriginalValue = model.Id.Value;

                model.CompanyCode.Value = dc.CompanyCode; model.CompanyCode.OriginalValue = model.CompanyCode.Value;

                model.CreditQueueId.Value = dc.CreditQueueId; model.CreditQueueId.OriginalValue = model.CreditQueueId.Value;

                model.CreditQueueName.Value = dc.CreditQueueName; model.CreditQueueName.OriginalValue = model.CreditQueueName.Value;

                model.ExpiringCreditsCount.Value = dc.ExpiringCreditsCount; model.ExpiringCreditsCount.OriginalValue = model.ExpiringCreditsCount.Value;
            }
            return model;
        }

        /// <summary>
        /// Follows the same merge rules as the read-contract list overload, but uses the create
        /// mapping, so merged models get no audit data.
        /// </summary>
        public static NodeBase<ExpiringCreditsModelValueNode> Transform(NodeBase<ExpiringCreditsModelValueNode> list, CustomListDataContract<ExpiringCreditsCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) { list = new NodeBase<ExpiringCreditsModelValueNode>(); }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                ExpiringCreditsModel model; ExpiringCreditsModelValueNode node;

                foreach (ExpiringCreditsCreateDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc); node = new ExpiringCreditsModelValueNode(model); list.AddChildNode(node); dict.Add(dc.InternalUID, model);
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
        /// Like the create mapping, this overload also copies VersionNumber, so both its Value and
        /// OriginalValue take the contract's version.
        /// </summary>
        public static ExpiringCreditsModel Transform(ExpiringCreditsModel model, ExpiringCreditsUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) { model = new ExpiringCreditsModel(); }

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id; model.Id.OriginalValue = model.Id.Value;

                model.CompanyCode.Value = dc.CompanyCode; model.CompanyCode.OriginalValue = model.CompanyCode.Value;

                model.CreditQueueId.Value = dc.CreditQueueId; model.CreditQueueId.OriginalValue = model.CreditQueueId.Value;

                model.CreditQueueName.Value = dc.CreditQueueName; model.CreditQueueName.OriginalValue = model.CreditQueueName.Value;

                model.ExpiringCreditsCount.Value = dc.ExpiringCreditsCount; model.ExpiringCreditsCount.OriginalValue = model.ExpiringCreditsCount.Value;

                model.VersionNumber.Value = dc.VersionNumber; model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }
        #endregion
    }
}

/*
 * Converts company counter data contracts (plain, create and update) into CompanyCounterModel
 * objects, and converts expiring credits models back into data contracts. The single-object
 * overloads fill a given model, or a new one when none is passed, writing each field's Value and
 * then setting OriginalValue from it so the two match afterwards. The list overloads merge a
 * contract list into a node tree keyed by InternalUID. Matching nodes are refreshed in place,
 * unknown ones are appended, and the tree's more-children flag is taken from the source. The
 * expiring credits direction copies only model properties that exist and hold a value, then fills
 * audit data.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    #region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;    
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
#endregion

    public static partial class CommonModelsAdapter
    {
    #region Public Methods

        /// <summary>
        /// Transforms <see cref="CompanyCounterDataContract"/> object to <see cref="CompanyCounterModel"/> object.
        /// </summary>
        /// <param name="model">The 'CompanyCounterModel' object; target.</param>
        /// <param name="dc">The 'CompanyCounterDataContract' object; source.</param>
        public static CompanyCounterModel Transform(CompanyCounterModel model, CompanyCounterDataContract dc)
        {
            // A null contract returns the model argument untouched, which may itself be null, so
            // callers must still check the result.
            if (dc != null)
            {
                // The list overload passes null here to get a fresh model for each contract it has
                // not seen before.
                if (model == null)
                {
                    model = new CompanyCounterModel();
                }

                model.InternalUID = dc.InternalUID;
                // Value is assigned first because OriginalValue is read back from it; swapping the
                // two lines would store the previous value as the original.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                model.CounterType.Value = dc.CounterType;
                model.CounterType.OriginalValue = model.CounterType.Value;
                model.CounterValue.Value = dc.CounterValue;
                model.CounterValue.OriginalValue = model.CounterValue.Value;
                // With no LastUpdateDate in the contract, the model keeps whatever date it already
                // held, so a reused model can carry an older date forward.
                if (dc.LastUpdateDate.HasValue)
                {
                    model.LastUpdateDate.Value = dc.LastUpdateDate;
                    model.LastUpdateDate.OriginalValue = model.LastUpdateDate.Value;
                }
                // Only this plain-contract overload copies audit data; the create and update
                // overloads below do not call ModelAdapterHelper.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

         /// <summary>
        /// Transforms <see cref="CompanyCounterDataContract"/> collection to <see cref="CompanyCounterModel"/> collection.
        /// </summary>
        /// <param name="list">The 'CompanyCounterModel' collection; target.</param>
        /// <param name="dcs">The collection of 'CompanyCounterDataContract' object; source.</param>
        public static NodeBase<CompanyCounterModelValueNode> Transform(NodeBase<CompanyCounterModelValueNode> list,
            CustomListDataContract<CompanyCounterDataContract> dcs)
        {
            // A null or empty contract list returns the list argument as given, possibly null, and
            // leaves its HasMoreChildNodes flag unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CompanyCounterModelValueNode>();
                }
                // The flag is overwritten from the latest batch, so after a merge it reflects only
                // the most recent page of contracts.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing child nodes are indexed by their model's InternalUID so each incoming
                // contract can be matched to a node already in the tree.
                Dictionary<Guid, CompanyCounterModel> dict = list.ToDictionary<CompanyCounterModelValueNode, Guid, CompanyCounterModel>(o => o.Value.InternalUID, o => o.Value);
                foreach (CompanyCounterDataContract dc in dcs.Items)
                {
                   // For an unknown InternalUID, a new model is built, wrapped in a node and
                   // appended at the end of the tree.
                   if (!dict.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new CompanyCounterModelValueNode(model));
                        // Registering the new model here means a repeated InternalUID later in the
                        // same batch updates this model instead of adding a second node. For
                        // example, items A, B, A produce two nodes, with A holding the fields of
                        // the last A.
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // A known InternalUID is refreshed in place, so the node keeps its
                        // position and object identity in the tree.
                        Transform(dict[dc.InternalUID], dc);
                    }
                                         
                }
            }
            return list;
        }

        /// <summary>
        /// Transforms <see cref="CompanyCounterCreateDataContract"/> object to <see cref="CompanyCounterModel"/> object.
        /// </summary>
        /// <param name="model">The 'CompanyCounterModel' object; target.</param>
        /// <param name="dc">The 'CompanyCounterCreateDataContract' object; source.</param>
        public static CompanyCounterModel Transform(CompanyCounterModel model, CompanyCounterCreateDataContract dc)
        {
            // Same copy as the plain-contract overload but without audit fields; a null contract
            // returns the model argument as is.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CompanyCounterModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                model.CounterType.Value = dc.CounterType;
                model.CounterType.OriginalValue = model.CounterType.Value;
                model.CounterValue.Value = dc.CounterValue;
                model.CounterValue.OriginalValue = model.CounterValue.Value;
                // As above, a missing date leaves the model's existing LastUpdateDate unchanged.
                if (dc.LastUpdateDate.HasValue)
                {
                    model.LastUpdateDate.Value = dc.LastUpdateDate;
                    model.LastUpdateDate.OriginalValue = model.LastUpdateDate.Value;
                }
            }

            return model;
        }

         /// <summary>
        /// Transforms <see cref="CompanyCounterCreateDataContract"/> collection to <see cref="CompanyCounterModel"/> collection.
        /// </summary>
        /// <param name="list">The 'CompanyCounterModel' collection; target.</param>
        /// <param name="dcs">The collection of 'CompanyCounterCreateDataContract' object; source.</param>
        public static NodeBase<CompanyCounterModelValueNode> Transform(NodeBase<CompanyCounterModelValueNode> list,
            CustomListDataContract<CompanyCounterCreateDataContract> dcs)
        {
            // Merges create contracts into the tree with the same InternalUID matching, appending
            // and in-place refresh as the plain-contract list overload.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CompanyCounterModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexing existing nodes lets create contracts that share an InternalUID with a
                // node already in the tree overwrite that node rather than duplicate it.
                Dictionary<Guid, CompanyCounterModel> dict = list.ToDictionary<CompanyCounterModelValueNode, Guid, CompanyCounterModel>(o => o.Value.InternalUID, o => o.Value);
                foreach (CompanyCounterCreateDataContract dc in dcs.Items)
                {
                   if (!dict.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new CompanyCounterModelValueNode(model));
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
        /// Transforms <see cref="CompanyCounterUpdateDataContract"/> object to <see cref="CompanyCounterModel"/> object.
        /// </summary>
        /// <param name="model">The 'CompanyCounterModel' object; target.</param>
        /// <param name="dc">The 'CompanyCounterUpdateDataContract' object; source.</param>
        public static CompanyCounterModel Transform(CompanyCounterModel model, CompanyCounterUpdateDataContract dc)
        {
            // Update contracts copy the same fields plus VersionNumber, and they skip audit data.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CompanyCounterModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                model.CounterType.Value = dc.CounterType;
                model.CounterType.OriginalValue = model.CounterType.Value;
                model.CounterValue.Value = dc.CounterValue;
                model.CounterValue.OriginalValue = model.CounterValue.Value;
                if (dc.LastUpdateDate.HasValue)
                {
                    model.LastUpdateDate.Value = dc.LastUpdateDate;
                    model.LastUpdateDate.OriginalValue = model.LastUpdateDate.Value;
                }
                // Unlike LastUpdateDate, VersionNumber is copied unconditionally whenever the
                // contract is not null.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

         /// <summary>
        /// Transforms <see cref="CompanyCounterUpdateDataContract"/> collection to <see cref="CompanyCounterModel"/> collection.
        /// </summary>
        /// <param name="list">The 'CompanyCounterModel' collection; target.</param>
        /// <param name="dcs">The collection of 'CompanyCounterUpdateDataContract' object; source.</param>
        public static NodeBase<CompanyCounterModelValueNode> Transform(NodeBase<CompanyCounterModelValueNode> list,
            CustomListDataContract<CompanyCounterUpdateDataContract> dcs)
        {
            // Merges update contracts into the tree, so each refreshed node also receives the
            // contract's VersionNumber.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CompanyCounterModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, CompanyCounterModel> dict = list.ToDictionary<CompanyCounterModelValueNode, Guid, CompanyCounterModel>(o => o.Value.InternalUID, o => o.Value);
                foreach (CompanyCounterUpdateDataContract dc in dcs.Items)
                {
                   if (!dict.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new CompanyCounterModelValueNode(model));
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
        /// Reverse direction: builds a new ExpiringCreditsDataContract from a model, or returns
        /// null for a null model.
        /// </summary>
        public static ExpiringCreditsDataContract Transform(ExpiringCreditsModel model)
        {
            ExpiringCreditsDataContract dc = null;
            if (model != null)
            {
                dc = new ExpiringCreditsDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // Each property is copied only when its wrapper exists and HasValue is true;
                // otherwise the contract keeps its default for that member.
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }
                if (model.CreditQueueId != null && model.CreditQueueId.HasValue)
                {
                    // The first Value reads the wrapper's content and the second unwraps the
                    // nullable inside it, which HasValue has already been checked for.
                    dc.CreditQueueId = model.CreditQueueId.Value.Value;
                }
                if (model.CreditQueueName != null && model.CreditQueueName.HasValue)
                {
                    dc.CreditQueueName = model.CreditQueueName.Value;
                }
                if (model.ExpiringCreditsCount != null && model.ExpiringCreditsCount.HasValue)
                {
                    dc.ExpiringCreditsCount = model.ExpiringCreditsCount.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                // Audit data goes from model to contract through ModelHelper, not the
                // ModelAdapterHelper used for the opposite direction.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        /// <summary>
        /// Converts every child node of a tree into a contract list, in ChildNodes order.
        /// </summary>
        public static CustomListDataContract<ExpiringCreditsDataContract> Transform(NodeBase<ExpiringCreditsModelValueNode> models)
        {
            CustomListDataContract<ExpiringCreditsDataContract> dcs = null;
            // A null tree, or one without child nodes, yields null rather than an empty contract
            // list.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<ExpiringCreditsDataContract>();
                // Items is created explicitly so the loop has a collection to add to.
                dcs.Items = new CustomList<ExpiringCreditsDataContract>();
                foreach (ExpiringCreditsModelValueNode item in models.ChildNodes)
                {
                    // A node whose Value is null makes Transform return null, and that null is
                    // what gets passed to Add.
                    dcs.Items.Add(Transform(item.Value));
                }
            }
            return dcs;
        }

    #endregion Public Methods
    }
}

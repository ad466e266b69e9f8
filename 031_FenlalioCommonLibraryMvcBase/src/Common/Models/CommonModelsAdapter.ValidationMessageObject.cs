/*
 * Converts validation-message models to and from their create, update and read service contracts,
 * and does the same for the company-counter result set, both for single items and for tree nodes
 * holding lists of items. Model-to-contract methods copy only the fields whose wrappers report a
 * value. Contract-to-model methods fill an existing or new model and set each field's Value and
 * OriginalValue to the same contract value. The list merges match items by InternalUID: a known
 * item is updated in place and an unknown one is appended as a new child node.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System;
using System.Linq;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public static partial class CommonModelsAdapter
    {
        /// <summary>
        /// Builds an update contract from a model, or returns null when the model is null. Each
        /// optional field is copied only when its wrapper is non-null and reports HasValue;
        /// otherwise the contract keeps its default for that field.
        /// </summary>
        public static ValidationMessageObjectUpdateDataContract TransformToUpdate(ValidationMessageObjectModel model)
        {
            ValidationMessageObjectUpdateDataContract dc = null;

            if (model != null)
            {
                dc = new ValidationMessageObjectUpdateDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                // MessageText is read through a single Value, while Type, Id and VersionNumber go
                // through a second Value, so the text wrapper holds its content directly.
                if (model.MessageText != null && model.MessageText.HasValue)
                {
                    dc.MessageText = model.MessageText.Value;
                }

                if (model.Type != null && model.Type.HasValue)
                {
                    dc.Type = model.Type.Value.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }

                // VersionNumber is copied here but not in TransformToCreate, so only update
                // contracts carry it.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// Returns null rather than an empty list when the node is null or has no children.
        /// Otherwise each child's model is converted in child order.
        /// </summary>
        public static CustomListDataContract<ValidationMessageObjectUpdateDataContract> TransformToUpdate(NodeBase<ValidationMessageObjectModelValueNode> models)
        {
            CustomListDataContract<ValidationMessageObjectUpdateDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<ValidationMessageObjectUpdateDataContract>();
                dcs.Items = new CustomList<ValidationMessageObjectUpdateDataContract>();

                // A child whose Value is null adds a null entry, since the single-item overload
                // returns null for a null model.
                foreach (ValidationMessageObjectModelValueNode parentNode in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(parentNode.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Same field rules as the single-item TransformToUpdate, but with no VersionNumber, so a
        /// create contract never carries a version.
        /// </summary>
        public static ValidationMessageObjectCreateDataContract TransformToCreate(ValidationMessageObjectModel model)
        {
            ValidationMessageObjectCreateDataContract dc = null;

            if (model != null)
            {
                dc = new ValidationMessageObjectCreateDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if (model.MessageText != null && model.MessageText.HasValue)
                {
                    dc.MessageText = model.MessageText.Value;
                }

                if (model.Type != null && model.Type.HasValue)
                {
                    dc.Type = model.Type.Value.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// Returns null when there are no child nodes, which matches the update list overload.
        /// </summary>
        public static CustomListDataContract<ValidationMessageObjectCreateDataContract> TransformToCreate(NodeBase<ValidationMessageObjectModelValueNode> models)
        {
            CustomListDataContract<ValidationMessageObjectCreateDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<ValidationMessageObjectCreateDataContract>();
                dcs.Items = new CustomList<ValidationMessageObjectCreateDataContract>();

                foreach (ValidationMessageObjectModelValueNode parentNode in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(parentNode.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Fills the given model from a read contract, creating a model when none is passed. When
        /// dc is null, the model is returned as passed, which may be null. Unlike the create and
        /// update overloads, this one also copies audit data.
        /// </summary>
        public static ValidationMessageObjectModel Transform(ValidationMessageObjectModel model, ValidationMessageObjectDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ValidationMessageObjectModel();
                }

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                // OriginalValue is set from the freshly assigned Value, so both hold the
                // contract's Id after the call.
                model.Id.OriginalValue = model.Id.Value;

                model.MessageText.Value = dc.MessageText;
                model.MessageText.OriginalValue = model.MessageText.Value;

                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;

                // This runs last, after the fields are set. It is the only overload in this group
                // that fills audit data.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Merges read contracts into a node list and returns it. When dcs is null or has no items,
        /// the list is returned untouched, even if it is null, and HasMoreChildNodes is left as it
        /// was.
        /// </summary>
        public static NodeBase<ValidationMessageObjectModelValueNode> Transform(NodeBase<ValidationMessageObjectModelValueNode> list, CustomListDataContract<ValidationMessageObjectDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ValidationMessageObjectModelValueNode>();
                }

                // The paging flag comes from the contract list and overwrites any earlier value,
                // even when the merge adds no new nodes.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The lookup is keyed by InternalUID. The existing nodes must have distinct
                // InternalUID values, because ToDictionary throws on a duplicate key.
                var outList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (ValidationMessageObjectDataContract dc in dcs.Items)
                {
                    // Example: the list holds A, and dcs holds B, A and B. The first B is new, so
                    // it is appended and added to the lookup. A updates the existing model in
                    // place. The second B then updates the model created for the first B, so the
                    // list ends as A and B with no duplicate node.
                    if (!outList.ContainsKey(dc.InternalUID))
                    {
                        ValidationMessageObjectModel model = Transform(null, dc);
                        list.AddChildNode(new ValidationMessageObjectModelValueNode(model));
                        outList.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The result is not reassigned, because the model is filled in place
                        // through the reference held in the lookup.
                        Transform(outList[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Same as the read-contract overload, plus VersionNumber. It makes no audit call.
        /// </summary>
        public static ValidationMessageObjectModel Transform(ValidationMessageObjectModel model, ValidationMessageObjectUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ValidationMessageObjectModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                model.MessageText.Value = dc.MessageText;
                model.MessageText.OriginalValue = model.MessageText.Value;

                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;

                // Value and OriginalValue both take the contract's version.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Same merge rules as the read-contract list overload: match on InternalUID, update
        /// matches in place, append the rest, and leave the list untouched when dcs is null or
        /// empty.
        /// </summary>
        public static NodeBase<ValidationMessageObjectModelValueNode> Transform(NodeBase<ValidationMessageObjectModelValueNode> list, CustomListDataContract<ValidationMessageObjectUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ValidationMessageObjectModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var outList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (ValidationMessageObjectUpdateDataContract dc in dcs.Items)
                {
                    if (!outList.ContainsKey(dc.InternalUID))
                    {
                        ValidationMessageObjectModel model = Transform(null, dc);
                        list.AddChildNode(new ValidationMessageObjectModelValueNode(model));
                        outList.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(outList[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Fills a model from a create contract. It leaves VersionNumber and audit data untouched,
        /// so on an existing model those keep their previous values.
        /// </summary>
        public static ValidationMessageObjectModel Transform(ValidationMessageObjectModel model, ValidationMessageObjectCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ValidationMessageObjectModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                model.MessageText.Value = dc.MessageText;
                model.MessageText.OriginalValue = model.MessageText.Value;

                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
            }

            return model;
        }

        /// <summary>
        /// Same InternalUID merge as the other list overloads, using the create-contract field set
        /// for each item.
        /// </summary>
        public static NodeBase<ValidationMessageObjectModelValueNode> Transform(NodeBase<ValidationMessageObjectModelValueNode> list, CustomListDataContract<ValidationMessageObjectCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ValidationMessageObjectModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var outList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (ValidationMessageObjectCreateDataContract dc in dcs.Items)
                {
                    if (!outList.ContainsKey(dc.InternalUID))
                    {
                        ValidationMessageObjectModel model = Transform(null, dc);
                        list.AddChildNode(new ValidationMessageObjectModelValueNode(model));
                        outList.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(outList[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Builds a counter contract from a model, or returns null when the model is null.
        /// NrCountersToUpdate is copied only when its wrapper is non-null and reports HasValue.
        /// </summary>
        public static GetCompanyCountersToBeUpdatedQueryResultSetDataContract Transform(GetCompanyCountersToBeUpdatedQueryResultSetModel model)
        {
            GetCompanyCountersToBeUpdatedQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new GetCompanyCountersToBeUpdatedQueryResultSetDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if (model.NrCountersToUpdate != null && model.NrCountersToUpdate.HasValue)
                {
                    dc.NrCountersToUpdate = model.NrCountersToUpdate.Value.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// Returns null when the node is null or has no children. Otherwise each child's model
        /// becomes one item, and a null model becomes a null item.
        /// </summary>
        public static CustomListDataContract<GetCompanyCountersToBeUpdatedQueryResultSetDataContract> Transform(NodeBase<GetCompanyCountersToBeUpdatedQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetCompanyCountersToBeUpdatedQueryResultSetDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetCompanyCountersToBeUpdatedQueryResultSetDataContract>();
                dcs.Items = new CustomList<GetCompanyCountersToBeUpdatedQueryResultSetDataContract>();

                foreach (GetCompanyCountersToBeUpdatedQueryResultSetModelValueNode parentNode in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(parentNode.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Fills a counter model from a contract, creating the model when none is passed. Value and
        /// OriginalValue of NrCountersToUpdate both end up holding the contract's count. When dc is
        /// null, the model is returned as passed.
        /// </summary>
        public static GetCompanyCountersToBeUpdatedQueryResultSetModel Transform(GetCompanyCountersToBeUpdatedQueryResultSetModel model, GetCompanyCountersToBeUpdatedQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetCompanyCountersToBeUpdatedQueryResultSetModel();
                }

                model.InternalUID = dc.InternalUID;
                model.NrCountersToUpdate.Value = dc.NrCountersToUpdate;
                model.NrCountersToUpdate.OriginalValue = model.NrCountersToUpdate.Value;
            }

            return model;
        }
    }
}

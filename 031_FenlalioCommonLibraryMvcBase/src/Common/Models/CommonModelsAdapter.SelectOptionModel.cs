/*
 * Converts select-option data both ways between MVC-side models held as child nodes of a NodeBase
 * and the service data contracts. Outbound methods turn a node's children into a
 * CustomListDataContract of plain, create or update contracts, copying a field only when its
 * wrapper is present and has a value. Inbound methods fill a given or new model from one contract,
 * and their list forms merge a batch of contracts into a node by InternalUID. No state is kept
 * between calls, and each list method hands every item to the single-item method of the same
 * contract type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;


namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public static partial class CommonModelsAdapter
    {

        /// <summary>
        /// Returns null rather than an empty list when models is null or has no child nodes, so
        /// callers must check for null; otherwise it adds one contract per child node, converted by
        /// the one-argument Transform overload.
        /// </summary>
        public static CustomListDataContract<SelectOptionModelDataContract> Transform(NodeBase<SelectOptionModelModelValueNode> models)
        {
            CustomListDataContract<SelectOptionModelDataContract> result = null;

            if ((models != null) && models.HasChildNodes)
            {
                result = new CustomListDataContract<SelectOptionModelDataContract>();
                result.Items = new CustomList<SelectOptionModelDataContract>();

                foreach (SelectOptionModelModelValueNode item in models.ChildNodes)
                {
                    result.Items.Add(Transform(item.Value));
                }
            }

            return result;
        }

        /// <summary>
        /// Returns null for a null model. InternalUID is always copied; every other field is copied
        /// only when its wrapper is non-null and HasValue is true, otherwise the contract keeps its
        /// default. For example, a Text wrapper with HasValue false leaves result.Text unassigned.
        /// </summary>
        public static SelectOptionModelCreateDataContract TransformToCreate(SelectOptionModelModel model)
        {
            SelectOptionModelCreateDataContract result = null;

            if (model != null)
            {
                result = new SelectOptionModelCreateDataContract();

                result.InternalUID = model.InternalUID;

                if ((model.Text != null) && model.Text.HasValue)
                {
                    result.Text = model.Text.Value;
                }

                if ((model.Value != null) && model.Value.HasValue)
                {
                    // The Value and Id wrappers hold a value that is read through one more .Value
                    // to get the plain value the contract field takes.
                    result.Value = model.Value.Value.Value;
                }

                if ((model.Icon != null) && model.Icon.HasValue)
                {
                    result.Icon = model.Icon.Value;
                }

                if ((model.Id != null) && model.Id.HasValue)
                {
                    result.Id = model.Id.Value.Value;
                }
            }

            return result;
        }

        /// <summary>
        /// Same null-instead-of-empty rule as the plain list conversion, with each child going
        /// through the single-model TransformToCreate.
        /// </summary>
        public static CustomListDataContract<SelectOptionModelCreateDataContract> TransformToCreate(NodeBase<SelectOptionModelModelValueNode> models)
        {
            CustomListDataContract<SelectOptionModelCreateDataContract> result = null;

            if ((models != null) && models.HasChildNodes)
            {
                result = new CustomListDataContract<SelectOptionModelCreateDataContract>();
                result.Items = new CustomList<SelectOptionModelCreateDataContract>();

                foreach (SelectOptionModelModelValueNode item in models.ChildNodes)
                {
                    result.Items.Add(TransformToCreate(item.Value));
                }
            }

            return result;
        }

        /// <summary>
        /// Follows the same copy rules as TransformToCreate and adds VersionNumber, which is
        /// likewise copied only when its wrapper is present and has a value.
        /// </summary>
        public static SelectOptionModelUpdateDataContract TransformToUpdate(SelectOptionModelModel model)
        {
            SelectOptionModelUpdateDataContract result = null;

            if (model != null)
            {
                result = new SelectOptionModelUpdateDataContract();

                result.InternalUID = model.InternalUID;

                if ((model.Text != null) && model.Text.HasValue)
                {
                    result.Text = model.Text.Value;
                }

                if ((model.Value != null) && model.Value.HasValue)
                {
                    result.Value = model.Value.Value.Value;
                }

                if ((model.Icon != null) && model.Icon.HasValue)
                {
                    result.Icon = model.Icon.Value;
                }

                if ((model.Id != null) && model.Id.HasValue)
                {
                    result.Id = model.Id.Value.Value;
                }

                if ((model.VersionNumber != null) && model.VersionNumber.HasValue)
                {
                    result.VersionNumber = model.VersionNumber.Value.Value;
                }

            }

            return result;
        }

        /// <summary>
        /// Same null-instead-of-empty rule, with each child converted by the single-model
        /// TransformToUpdate.
        /// </summary>
        public static CustomListDataContract<SelectOptionModelUpdateDataContract> TransformToUpdate(NodeBase<SelectOptionModelModelValueNode> models)
        {
            CustomListDataContract<SelectOptionModelUpdateDataContract> result = null;

            if ((models != null) && models.HasChildNodes)
            {
                result = new CustomListDataContract<SelectOptionModelUpdateDataContract>();
                result.Items = new CustomList<SelectOptionModelUpdateDataContract>();

                foreach (SelectOptionModelModelValueNode item in models.ChildNodes)
                {
                    result.Items.Add(TransformToUpdate(item.Value));
                }
            }

            return result;
        }

        /// <summary>
        /// A null dc returns the incoming model untouched, which may itself be null; otherwise the
        /// given model is filled in place, or a new one is created and returned.
        /// </summary>
        public static SelectOptionModelModel Transform(SelectOptionModelModel model, SelectOptionModelDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new SelectOptionModelModel();
                }

                model.InternalUID = dc.InternalUID;

                // The Id, Text and Value wrappers are written without null checks, so they must
                // already exist on the passed or newly built model. Copying each Value into
                // OriginalValue leaves the two equal after the load.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                model.Text.Value = dc.Text;
                model.Text.OriginalValue = model.Text.Value;

                model.Value.Value = dc.Value;
                model.Value.OriginalValue = model.Value.Value;

                // Icon is changed only when the contract supplies one, so a reused model keeps its
                // earlier Icon and its OriginalValue when dc.Icon is null.
                if (dc.Icon != null)
                {
                    model.Icon.Value = dc.Icon;
                    model.Icon.OriginalValue = model.Icon.Value;
                }

                // Audit fields are filled only in this overload; the create and update overloads
                // below do not call FillModelAudit.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Merges a batch of contracts into a node. A null or empty dcs returns list as passed
        /// (possibly null) and leaves HasMoreChildNodes untouched; otherwise a missing list is
        /// created first.
        /// </summary>
        public static NodeBase<SelectOptionModelModelValueNode> Transform(NodeBase<SelectOptionModelModelValueNode> list, CustomListDataContract<SelectOptionModelDataContract> dcs)
        {
            if ((dcs != null) && (dcs.Count > 0))
            {
                if (list == null)
                {
                    list = new NodeBase<SelectOptionModelModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the existing children by InternalUID; ToDictionary throws
                // ArgumentException if two existing children share an InternalUID.
                Dictionary<Guid, SelectOptionModelModel> dictionaryResult = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                SelectOptionModelModel mvcModel;

                foreach (SelectOptionModelDataContract dc in dcs.Items)
                {
                    // Example: children A and B with contracts B and C leaves B's model updated in
                    // place and appends a new node for C, giving A, B, C; A stays because no child
                    // is ever removed.
                    if (!dictionaryResult.ContainsKey(dc.InternalUID))
                    {
                        mvcModel = Transform(null, dc);
                        list.AddChildNode(new SelectOptionModelModelValueNode(mvcModel));
                        // Recording the new model makes a later contract with the same InternalUID
                        // in the same batch update this model instead of appending a second node.
                        dictionaryResult.Add(dc.InternalUID, mvcModel);
                    }
                    else
                    {
                        // The update works on the model object already held by the child node, so
                        // the node keeps its position and no new node is added.
                        Transform(dictionaryResult[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Same rules as the plain-contract overload, including leaving Icon alone when dc.Icon is
        /// null, but no audit data is filled.
        /// </summary>
        public static SelectOptionModelModel Transform(SelectOptionModelModel model, SelectOptionModelCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new SelectOptionModelModel();
                }

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                model.Text.Value = dc.Text;
                model.Text.OriginalValue = model.Text.Value;

                model.Value.Value = dc.Value;
                model.Value.OriginalValue = model.Value.Value;

                if (dc.Icon != null)
                {
                    model.Icon.Value = dc.Icon;
                    model.Icon.OriginalValue = model.Icon.Value;
                }

            }

            return model;
        }

        /// <summary>
        /// Same merge as the plain-contract version, with each item built or updated through the
        /// create-contract overload.
        /// </summary>
        public static NodeBase<SelectOptionModelModelValueNode> Transform(NodeBase<SelectOptionModelModelValueNode> list, CustomListDataContract<SelectOptionModelCreateDataContract> dcs)
        {
            if ((dcs != null) && (dcs.Count > 0))
            {
                if (list == null)
                {
                    list = new NodeBase<SelectOptionModelModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, SelectOptionModelModel> dictionaryResult = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                SelectOptionModelModel mvcModel;

                foreach (SelectOptionModelCreateDataContract dc in dcs.Items)
                {
                    if (!dictionaryResult.ContainsKey(dc.InternalUID))
                    {
                        mvcModel = Transform(null, dc);
                        list.AddChildNode(new SelectOptionModelModelValueNode(mvcModel));
                        dictionaryResult.Add(dc.InternalUID, mvcModel);
                    }
                    else
                    {
                        Transform(dictionaryResult[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Same rules as the other single-item overloads, and also requires a VersionNumber wrapper
        /// on the model.
        /// </summary>
        public static SelectOptionModelModel Transform(SelectOptionModelModel model, SelectOptionModelUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new SelectOptionModelModel();
                }

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                model.Text.Value = dc.Text;
                model.Text.OriginalValue = model.Text.Value;

                model.Value.Value = dc.Value;
                model.Value.OriginalValue = model.Value.Value;

                if (dc.Icon != null)
                {
                    model.Icon.Value = dc.Icon;
                    model.Icon.OriginalValue = model.Icon.Value;
                }

                // Unlike Icon, VersionNumber is overwritten on every call, so a reused model
                // always takes the contract's version.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Same merge as above for update contracts; matched children go through the update
        /// overload, so their VersionNumber is refreshed as well.
        /// </summary>
        public static NodeBase<SelectOptionModelModelValueNode> Transform(NodeBase<SelectOptionModelModelValueNode> list, CustomListDataContract<SelectOptionModelUpdateDataContract> dcs)
        {
            if ((dcs != null) && (dcs.Count > 0))
            {
                if (list == null)
                {
                    list = new NodeBase<SelectOptionModelModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, SelectOptionModelModel> dictionaryResult = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                SelectOptionModelModel mvcModel;

                foreach (SelectOptionModelUpdateDataContract dc in dcs.Items)
                {
                    if (!dictionaryResult.ContainsKey(dc.InternalUID))
                    {
                        mvcModel = Transform(null, dc);
                        list.AddChildNode(new SelectOptionModelModelValueNode(mvcModel));
                        dictionaryResult.Add(dc.InternalUID, mvcModel);
                    }
                    else
                    {
                        Transform(dictionaryResult[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

    }
}
